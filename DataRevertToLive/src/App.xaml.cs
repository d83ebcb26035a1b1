using System.Windows;

namespace DataRevertToLive
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Points the data layer at the local database before the main window counts it, as the
        /// host program does for its plug-ins. The path is the DBPath setting in the .exe.config.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            DataLayer.DatabaseManager.DBPath = DataRevertToLive.Properties.Settings.Default.DBPath;
            base.OnStartup(e);
        }
    }
}
