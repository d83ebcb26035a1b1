/*
 * Start of the X-check wizard: starts the audiometer controller through BRINENOR.ATC, opens the
 * native cross-check and shows StartPage in a navigation window. Both objects are handed from page
 * to page and the cross-check is released when the application ends.
 */
using System;
using System.Windows;
using System.Windows.Navigation;
using BRINENOR;
using CrossCheckCS;
using KWCrossCheckWizard.View;
using syraTecPluginWPFLib;

namespace KWCrossCheckWizard
{
    public partial class App : Application
    {
        private KW_CrossCheck kwCrossCheck;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                if (!ATC.Init())
                    throw new Exception("The audiometer controller could not be started");
                kwCrossCheck = new KW_CrossCheck();

                NavigationWindow window = new NavigationWindow { Width = 1060, Height = 800, ShowsNavigationUI = false };
                MainWindow = window;
                window.Navigate(new StartPage(ATC.Audiometer, kwCrossCheck));
                window.Show();
            }
            catch (Exception ex)
            {
                UIHelper.ShowSyratecError(ex, "KWCrossCheck");
                Shutdown();
            }
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            if (kwCrossCheck != null)
                kwCrossCheck.Dispose();
        }
    }
}
