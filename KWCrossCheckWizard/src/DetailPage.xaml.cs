/*
 * Detail view of the X-check: every result of both sides in a table; Back returns to the test page
 * (or a new start page when there is no page to return to).
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using AudioTympCtrl;
using CrossCheckCS;
using KWCrossCheckWizard.Helpers;
using syraTecPluginWPFLib;

namespace KWCrossCheckWizard.View
{
    public partial class DetailPage : Page
    {
        private Audiometer audiometer;
        private KW_CrossCheck kwCrossCheck;

        public DetailPage(Audiometer atc, KW_CrossCheck kw, List<KW_CrossCheckResult> results)
        {
            InitializeComponent();
            audiometer = atc;
            kwCrossCheck = kw;
            AppManager.WindowName = "Detail Page";
            m_table.Content = CrossCheckReport.ResultsTable(results);
        }

        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (NavigationService.CanGoBack)
                    NavigationService.GoBack();
                else
                    NavigationService.Navigate(new StartPage(audiometer, kwCrossCheck));
            }
            catch (Exception ex)
            {
                UIHelper.ShowSyratecError(ex, "KWCrossCheck");
            }
        }
    }
}
