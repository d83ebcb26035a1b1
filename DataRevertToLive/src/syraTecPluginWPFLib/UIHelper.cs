/*
 * Shows an error to the user the way every syraTec window does: the error is first logged through
 * syraTecPlugin.logError under the job name given, then shown in a message box. Callers are on the
 * UI thread; the returned task ends when the box has been closed, so a caller may await it or not.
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
            MessageBox.Show(ex.Message, source, MessageBoxButton.OK, MessageBoxImage.Error);
            return Task.FromResult(true);
        }
    }
}
