/*
 * One record of the separate sync database (DatabaseManager.DBPathSync): a synced file known by its
 * Guid, with the SyncStatus the sync services and QueryService set (0 new, 1 synced, 2 error,
 * 3 retry, 5 database version error), when it last synced or failed, and the last message.
 */
using System;
using SQLite;

namespace syraTec.Data.Sync
{
    [Table("FileSync")]
    public class FileSync
    {
        [PrimaryKey]
        [Collation("NOCASE")]
        public Guid Id { get; set; }

        public int SyncStatus { get; set; }

        public DateTime DateSynced { get; set; }

        public DateTime DateError { get; set; }

        [MaxLength(1024)]
        public string SyncMsg { get; set; }
    }
}
