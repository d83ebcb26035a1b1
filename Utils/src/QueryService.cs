/*
 * Helpers for the two sync queues. sync_audit in the main database (DatabaseManager.DBPath) holds
 * local changes with a Sync status. FileSync in the separate sync database
 * (DatabaseManager.DBPathSync) holds records whose SyncStatus the Mark methods set to 0, 2, 3 or
 * 5, or which they delete. Reads open their own connection to the right file. Writes go through
 * Query.ConnectionExecute for sync_audit and Query.ConnectionExecuteSync for FileSync, so each
 * table must stay paired with its own helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using syraTec.Data.Local;
using SQLite;
using syraTec.Data.Sync;
using DataLayer;

namespace Utils
{
    public class QueryService
    {

        #region Constants
        /// <summary>
        /// Values for sync_audit.Sync. A null Sync is treated like SYNC_STS_UNSYNCED by the
        /// oldest-unsynced query.
        /// </summary>
        public const int SYNC_STS_UNSYNCED = 0;
        public const int SYNC_STS_SYNCED = 1;
        public const int SYNC_STS_ERROR = 2;
        #endregion
        /// <summary>
        /// Picks the single oldest pending change by AudCrDt. Both null and 0 count as pending.
        /// </summary>
        public static string SYNC_AUDIT_SELECT_OLDEST_UNSYNCED =
           "SELECT * from sync_audit WHERE Sync is null OR Sync=0 ORDER BY AudCrDt ASC LIMIT 1";
        /// <summary>
        /// Takes the same id twice, so a SyncId stored with or without dashes is found. NOCASE
        /// makes the case of the hex digits irrelevant.
        /// </summary>
        public static string SYNC_AUDIT_SELECT_BY_ID =
            "SELECT * from sync_audit where SyncId=? COLLATE NOCASE or SyncId=? COLLATE NOCASE";
        public static string SYNC_AUDIT_UPDATE_SYNC_STS =
            "UPDATE sync_audit SET Sync=?, SyncChanged=?, Notes=? WHERE SyncId=? COLLATE NOCASE";


        public static string FILE_SYNC_SELECT_BY_ID =
       "SELECT * from FileSync where Id=? COLLATE NOCASE";

        private static string FILE_SYNC_UPDATE_SYNCED =
            "Update FileSync set SyncStatus=1,DateSynced=CURRENT_TIMESTAMP WHERE Id=? COLLATE NOCASE ";

        private static string FILE_SYNC_UPDATE_ERROR =
            "Update FileSync set SyncStatus=2,DateError=CURRENT_TIMESTAMP, SyncMsg=? WHERE Id=? COLLATE NOCASE ";
        private static string FILE_SYNC_UPDATE_RETRY =
            "Update FileSync set SyncStatus=3,DateError=CURRENT_TIMESTAMP, SyncMsg=? WHERE Id=? COLLATE NOCASE ";
        private static string FILE_SYNC_UPDATE_NEW =
           "Update FileSync set SyncStatus=0,DateError=CURRENT_TIMESTAMP, SyncMsg=? WHERE Id=? COLLATE NOCASE ";
        private static string FILE_SYNC_UPDATE_VERSION_ERROR =
          "Update FileSync set SyncStatus=5,DateError=CURRENT_TIMESTAMP, SyncMsg=? WHERE Id=? COLLATE NOCASE ";


        private static string FILE_SYNC_DELETE =
            "Delete from FileSync where Id=? COLLATE NOCASE ";

        #region SyncAudit

        /// <summary>
        /// The false argument is sqlite-net's storeDateTimeAsTicks. Returns null when no change is
        /// pending.
        /// </summary>
        public static sync_audit SelectOldestUnsynced()
        {
            string sql = SYNC_AUDIT_SELECT_OLDEST_UNSYNCED;
            List<sync_audit> ls;
            using (SQLiteConnection conn = new SQLiteConnection(DatabaseManager.DBPath, false))
            {
                ls = conn.Query<sync_audit>(sql);
            }
            if (ls != null && ls.Count > 0) return ls[0];
            else return null;
        }

        public static void UpdateSyncStatus(string syncId, int syncSts, string notes = "")
        {
            string sql = SYNC_AUDIT_UPDATE_SYNC_STS;
            // Besides the new status, it stamps SyncChanged with the current time and stores the
            // notes, which default to an empty string.
            object[] param = new object[] { syncSts, System.DateTime.Now, notes, syncId };
            Query.ConnectionExecute(sql, param);
        }

        /// <summary>
        /// Returns true if FileSync in the sync database holds a row whose Id equals this Guid.
        /// </summary>
        public static bool IsChangeInSyncDown(Guid transactionGuid)
        {
            string sql = FILE_SYNC_SELECT_BY_ID;
            List<FileSync> ls;
            using (SQLiteConnection conn = new SQLiteConnection(DatabaseManager.DBPathSync, false))
            {
                ls = conn.Query<FileSync>(sql,
                    new object[] { transactionGuid });
            }
            if (ls != null && ls.Count > 0) return true;
            return false;
        }

        /// <summary>
        /// Looks in sync_audit in the main database, passing the Guid in both its dashed form and
        /// the form from Tools.ConvertGuidToStringWithoutDashes.
        /// </summary>
        public static bool IsChangeInSyncUp(Guid transactionGuid)
        {
            string sql = SYNC_AUDIT_SELECT_BY_ID;
            List<sync_audit> ls;
            using (SQLiteConnection conn = new SQLiteConnection(DatabaseManager.DBPath, false))
            {
                ls = conn.Query<sync_audit>(sql,
                    new object[] { transactionGuid.ToString(), Tools.ConvertGuidToStringWithoutDashes(transactionGuid) });
            }
            if (ls != null && ls.Count > 0) return true;
            return false;
        }
        #endregion

        public static void DeleteRecord(Guid currentSyncId)
        {
            string sql = FILE_SYNC_DELETE;
            object[] param = new object[] { currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }

        /// <summary>
        /// Runs the same delete as DeleteRecord, so a synced record is removed from FileSync rather
        /// than given a status.
        /// </summary>
        public static void MarkRecordAsSynced(Guid currentSyncId)
        {
            string sql = FILE_SYNC_DELETE;
            object[] param = new object[] { currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }

        /// <summary>
        /// Sets SyncStatus 2 and stores the error time and note.
        /// </summary>
        public static void MarkRecordAsError(Guid currentSyncId, string errorNote)
        {
            string sql = FILE_SYNC_UPDATE_ERROR;
            object[] param = new object[] { errorNote, currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }
        /// <summary>
        /// Sets SyncStatus 3, again stamping DateError and storing the note.
        /// </summary>
        public static void MarkRecordAsRetry(Guid currentSyncId, string errorNote)
        {
            string sql = FILE_SYNC_UPDATE_RETRY;
            object[] param = new object[] { errorNote, currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }
        /// <summary>
        /// Sets SyncStatus back to 0. It still stamps DateError and stores the given note.
        /// </summary>
        public static void MarkRecordAsNew(Guid currentSyncId, string errorNote)
        {
            string sql = FILE_SYNC_UPDATE_NEW;
            object[] param = new object[] { errorNote, currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }

        /// <summary>
        /// Sets SyncStatus 5. QuerySync.RetryVersionErrorTransactions later moves every status-5
        /// row back to 0.
        /// </summary>
        public static void MarkRecordAsVersionError(Guid currentSyncId, string note)
        {
            string sql = FILE_SYNC_UPDATE_VERSION_ERROR;
            object[] param = new object[] { note, currentSyncId };
            Query.ConnectionExecuteSync(sql, param);
        }

        #region Constants
        public const string SYNC_LINK_TP_GLOBAL_READONLY = "Global";
        public const string SYNC_LINK_TP_VC = "VC";
        public const string SYNC_LINK_TP_INSTALLATION = "Installation";
        #endregion
    }
}
