/*
 * Shows an error to the user the way every syraTec window does: the error is first logged through
 * syraTecPlugin.logError under the job name given, then shown in a message box on the UI thread.
 * The returned task ends when the box has been closed, so a caller may await it or not.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using syraTecPluginManager;

namespace syraTecPluginWPFLib
{
    public static class UIHelper
    {
        public static Task ShowSyratecError(Exception ex, string source)
        {
            syraTecPlugin.logError(ex, source);

            // From a worker thread the box is handed to the application's dispatcher.
            if (Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
                return Application.Current.Dispatcher.InvokeAsync(() => ShowBox(ex, source)).Task;

            ShowBox(ex, source);
            return Task.FromResult(true);
        }

        private static void ShowBox(Exception ex, string source)
        {
            MessageBox.Show(ex.Message, source, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
