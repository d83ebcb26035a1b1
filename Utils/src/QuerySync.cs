/*
 * Puts every FileSync row at status 5, the status MarkRecordAsVersionError writes, back to status
 * 0.
 */
namespace Utils
{
    public class QuerySync
    {
        #region SQL

        private static string FILE_SYNC_RETRY_VERSION_ERRORS =
            "Update FileSync set SyncStatus=0 WHERE SyncStatus=5";

        #endregion

        public static void RetryVersionErrorTransactions()
        {
            string sql = FILE_SYNC_RETRY_VERSION_ERRORS;
            object[] param = new object[] { };
            Query.ConnectionExecuteSync(sql, param);
        }
    }
}
