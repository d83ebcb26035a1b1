/*
 * The host's shared state and helpers for the library: the current division, subdivision, user,
 * site, installation and patient that the Query classes read; the patient and file of the last
 * automatic import; the audit stamping and history expiry that every database write goes through;
 * logging to a text file per job in the Logs folder beside the database; and small helpers for
 * plugin files, tags and the syraTec Windows services. The host sets DatabaseManager's paths, the
 * Current values and DbManager before it calls the library.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using DataLayer;
using SQLite;
using syraTec.Data;
using syraTec.Data.Client;
using syraTecPluginManager;

namespace Utils
{
    public static class AppManager
    {
        public const string JOB_NAME = "syraTec";

        private static readonly object logLock = new object();

        public static string CurrentDivision { get; set; }
        public static string CurrentSubdivision { get; set; }
        public static string CurrentUserName { get; set; }
        public static string CurrentPatientFolder { get; set; }
        public static Guid CurrentPatientId { get; set; }
        public static Guid CurrentSiteId { get; set; }
        public static int CurrentAITp { get; set; }
        public static InstallationDetail CurrentInstallation { get; set; }
        public static DatabaseManager DbManager { get; set; }

        /// <summary>
        /// The import file the host is handling; BackupAndRemoveImportFile backs it up and deletes
        /// it.
        /// </summary>
        public static string CurrentImportedFile { get; set; }
        public static SyratecPatient ImportSyratecPatient { get; set; }
        public static SydazaEMR.Patient ImportSydazaPatient { get; set; }
        /// <summary>
        /// The tag a patient was last filed under.
        /// </summary>
        public static string LastValueTag { get; set; }

        /// <summary>
        /// The id of the installation the host runs as, Guid.Empty while none is set.
        /// </summary>
        public static Guid InstallationId
        {
            get { return CurrentInstallation == null ? Guid.Empty : CurrentInstallation.InstallationId; }
        }

        public static Guid GetInstallationId()
        {
            return InstallationId;
        }

        /// <summary>
        /// Stamps a row about to be inserted with the time, the user (the current user unless one
        /// is given) and the installation; AudExpired is left as the caller set it.
        /// </summary>
        public static syraTecAppTable PopulateAudCrFields(syraTecAppTable row, string user = null)
        {
            row.AudCrDt = DateTime.Now;
            row.AudCrUser = string.IsNullOrWhiteSpace(user) ? CurrentUserName : user;
            row.AudCrCmp = InstallationId.ToString();
            return row;
        }

        /// <summary>
        /// Expires every unexpired row of the table whose key column (and second column, when
        /// given) holds the value, except the newest by AudCrDt; of rows made in the same instant
        /// the last inserted counts as newest.
        /// </summary>
        public static void ExpireAllExceptLatest(string table, string keyColumn, object keyValue, string column2 = null, object value2 = null)
        {
            string where = ExpiryWhere(table, keyColumn, column2);
            Query.ConnectionExecute("UPDATE " + table + " SET AudExpired=1" + where + " AND rowid <> (SELECT rowid FROM " + table + where + " ORDER BY AudCrDt DESC, rowid DESC LIMIT 1)",
                ExpiryArgs(keyValue, column2, value2, true));
        }

        /// <summary>
        /// Expires every unexpired row of the table whose key column (and second column, when
        /// given) holds the value; callers then insert the row that replaces them.
        /// </summary>
        public static void ExpireAllOlder(string table, string keyColumn, object keyValue, string column2 = null, object value2 = null)
        {
            Query.ConnectionExecute("UPDATE " + table + " SET AudExpired=1" + ExpiryWhere(table, keyColumn, column2),
                ExpiryArgs(keyValue, column2, value2, false));
        }

        private static string ExpiryWhere(string table, string keyColumn, string column2)
        {
            foreach (string name in new[] { table, keyColumn, column2 ?? "x" })
                if (!QueryLkp.IsSafeTableName(name))
                    throw new ArgumentException("Not a table or column name: " + name);

            return " WHERE " + keyColumn + "=?" + Query.NOCASE + (column2 == null ? "" : " AND " + column2 + "=?") + Query.AND_NOT_EXPIRED;
        }

        private static object[] ExpiryArgs(object keyValue, string column2, object value2, bool twice)
        {
            object[] args = column2 == null ? new[] { keyValue } : new[] { keyValue, value2 };
            return twice ? args.Concat(args).ToArray() : args;
        }

        public static bool IsDatabaseLockedException(Exception ex)
        {
            SQLiteException sqlEx = ex as SQLiteException;
            if (sqlEx != null)
                return sqlEx.Result == SQLite3.Result.Busy || sqlEx.Result == SQLite3.Result.Locked;
            return ex != null && ex.Message.IndexOf("database is locked", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Appends a timestamped line to the job's log file; logging never throws.
        /// </summary>
        public static void logMessage(string message, string jobName)
        {
            try
            {
                string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(DatabaseManager.DBPath ?? "syraTec.sli")), "Logs");
                lock (logLock)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, jobName + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void logError(Exception ex, string jobName)
        {
            logMessage("ERROR: " + ex.Message + Environment.NewLine + ex.StackTrace, jobName);
        }

        public static string UnzipSyratecFile(string path)
        {
            return syraTecPlugin.UnzipSyratecFile(path);
        }

        /// <summary>
        /// The folder, beside the database, where a patient's files for one plugin editor are
        /// kept; it is created when missing.
        /// </summary>
        public static string GetPatientPluginFilePath(Guid patientId, string editorName)
        {
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(DatabaseManager.DBPath)), "Patients", patientId.ToString(), editorName ?? "");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static ObservableCollection<string> GetTagsAsCollection(string division, string subdivision)
        {
            return new ObservableCollection<string>(QueryDemogr.GetAllTags(division, subdivision));
        }

        /// <summary>
        /// Stops every syraTec service that is not already stopped and returns true when it stopped
        /// at least one. A service that is missing or cannot be controlled is logged and skipped.
        /// </summary>
        public static bool StopAllWindowsServices()
        {
            bool stopped = false;
            foreach (string serviceName in Tools.SYRATEC_SERVICES)
            {
                try
                {
                    using (var sc = new ServiceController(serviceName))
                    {
                        if (sc.Status != ServiceControllerStatus.Stopped && sc.Status != ServiceControllerStatus.StopPending)
                        {
                            sc.Stop();
                            stopped = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    logError(ex, JOB_NAME);
                }
            }
            return stopped;
        }
    }
}
