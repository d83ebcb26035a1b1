/*
 * Defines the plugin's job name constant, DataRevert.
 */
namespace DataRevertToLive
{
    public static class AppManager
    {
        public const string JOB_NAME = "DataRevert";
    }
}
