/*
 * Wizard-wide names: the title of the navigation window and where the X-check PDF report goes.
 */
using System;
using System.Windows;

namespace KWCrossCheckWizard.Helpers
{
    public static class AppManager
    {
        private static string windowName = "";

        /// <summary>
        /// The page being shown; the main window's title follows it.
        /// </summary>
        public static string WindowName
        {
            get { return windowName; }
            set
            {
                windowName = value;
                if (Application.Current != null && Application.Current.MainWindow != null)
                    Application.Current.MainWindow.Title = "X-check - " + value;
            }
        }

        /// <summary>
        /// Folder of the reports, ending in a separator, beside the X-check history folder.
        /// </summary>
        public static string PDF_FOLDER()
        {
            return @"C:\syraTecDotNet\X-checkReports\";
        }

        /// <summary>
        /// File name of a new report, stamped like the history files.
        /// </summary>
        public static string X_checkReportName()
        {
            return "X-check Report " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".pdf";
        }
    }
}
