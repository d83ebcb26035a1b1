/*
 * First page of the X-check wizard: tells the user how to connect the sound tubes and starts the
 * test page, when the CyvoVia offers the X-check at all.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AudioTympCtrl;
using CrossCheckCS;
using KWCrossCheckWizard.Helpers;
using syraTecPluginWPFLib;

namespace KWCrossCheckWizard.View
{
    public partial class StartPage : Page
    {
        private Audiometer audiometer;
        private KW_CrossCheck kwCrossCheck;

        public StartPage(Audiometer atc, KW_CrossCheck kw)
        {
            InitializeComponent();
            audiometer = atc;
            kwCrossCheck = kw;
            AppManager.WindowName = "Start Page";

            BtnStart.IsEnabled = kwCrossCheck.IsCrossCheckAvailable();
            m_text_start.Text = BtnStart.IsEnabled
                ? "Insert the sound tubes fully into the X-check ports, keep the CyvoVia still and click 'Start'. The left side is tested first, then the right side."
                : "This CyvoVia does not offer the X-check.";
        }

        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NavigationService.Navigate(new TestPage(audiometer, kwCrossCheck));
            }
            catch (Exception ex)
            {
                UIHelper.ShowSyratecError(ex, "KWCrossCheck");
            }
        }
    }
}
