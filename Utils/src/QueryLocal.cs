/*
 * Static helpers over the local SQLite database: they record automatic upgrade jobs by version
 * number, list the ones still to install in version order and mark them installed or failed, and
 * they read and write name/value rows in LocalClientValues, such as the last online date and the
 * four parts of the database version. Each method opens its own connection from
 * Query.GetConnectionObject or passes its SQL and parameters to Query.ConnectionExecute, so calls
 * share no connection or state. Updates to LocalClientValues only change rows that already exist,
 * so a variable's row must be present before it is written or read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using syraTec.Data;
using SQLite;
using syraTec.Data.Local;
using syraTec.Data.Lkp;

namespace Utils
{
    public class QueryLocal : Query
    {
        #region Constants

        public const string PLUGIN_REQUEST_STS_REQUESTED = "R";
        public const string EDITOR_VIEWER_IND_EDITOR = "E";
        public const string EDITOR_VIEWER_IND_VIEWER = "V";

        public const string CLIENT_VARIABLE_LAST_ONLINE_DATETIME = "LastOnlineDateTime";
        /// <summary>
        /// Uses the same yyyy-MM-dd layout that GetLastOnlineDate parses, so this default can be
        /// stored as the value and read back.
        /// </summary>
        public const string CLIENT_VARIABLE_LAST_ONLINE_DATETIME_DEFAULT = "2000-01-01"; 


        public const string LOCAL_CLIENT_MSG_CLASS_ERROR = "E";
        public const string LOCAL_CLIENT_MSG_CLASS_INFO = "I";
        #endregion

        #region Auto Upgrades

        #region SQL

        static string AUTO_UPGRADE_JOB_SELECT_FOR_STS =
            "SELECT * FROM AutoUpgradeJob WHERE InstallSts=? order by versionnumber";

        /// <summary>
        /// Writes the literal status 1 with the install date. The error statement below writes 2
        /// along with the error date and notes.
        /// </summary>
        static string AUTO_UPGRADE_JOB_UPDATE_STS_INSTALL =
            "UPDATE AutoUpgradeJob SET InstallSts=1,InstallDate=? WHERE Id=?";
        static string AUTO_UPGRADE_JOB_UPDATE_STS_INSTALL_FOR_VERSION =
            "UPDATE AutoUpgradeJob SET InstallSts=1,InstallDate=? WHERE VersionNumber=?";
        static string AUTO_UPGRADE_JOB_UPDATE_STS_ERROR =
            "UPDATE AutoUpgradeJob SET InstallSts=2,ErrorDate=?,Notes=? WHERE Id=?";
        /// <summary>
        /// Changes only existing rows. A VariableName with no row matches nothing, so no value is
        /// stored.
        /// </summary>
        static string LOCAL_CLIENT_VALUES_UPDATE = "UPDATE LocalClientValues SET Value=? WHERE VariableName=?";
        static string LOCAL_CLIENT_VALUES_SELECT = "SELECT * FROM LocalClientValues WHERE VariableName=?";

        #endregion
        static string AUTO_UPGRADE_JOB_SELECT_BY_VERSION =
            "SELECT * FROM AutoUpgradeJob WHERE VersionNumber=?";

        /// <summary>
        /// Adds a job in the not-installed state, with its audit creation fields filled by
        /// AppManager.PopulateAudCrFields. Nothing here checks for an existing job, so
        /// AutoUpgradeJobExistsInDb is how to avoid two rows for one version.
        /// </summary>
        public static void InsertAutoUpgradeJob(string versionNumber)
        {
            AutoUpgradeJob autoUpgradeJob = new AutoUpgradeJob();

            autoUpgradeJob.VersionNumber = versionNumber;
            autoUpgradeJob.InstallSts = (int)AutoUpgradeInstallStatus.NotInstalled;
            // The object returned by PopulateAudCrFields, cast back to AutoUpgradeJob, is the one
            // that gets inserted.
            autoUpgradeJob = (AutoUpgradeJob)AppManager.PopulateAudCrFields(autoUpgradeJob);

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(autoUpgradeJob);
            }
        }

        /// <summary>
        /// Returns true when at least one row has exactly this version text.
        /// </summary>
        public static bool AutoUpgradeJobExistsInDb(string versionNumber)
        {
            string sql = AUTO_UPGRADE_JOB_SELECT_BY_VERSION;

            List<AutoUpgradeJob> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<AutoUpgradeJob>(
                        sql,
                        new object[] { versionNumber });
            }
            if (ls != null && ls.Count > 0) return true;
            return false;
        }


        /// <summary>
        /// Returns the not-installed jobs ordered by version number. sqlite-net's Query returns a
        /// filled List, so the result can still be used after the connection is disposed.
        /// </summary>
        public static List<AutoUpgradeJob> GetAutoUpgradesToInstall()
        {
            string sql = AUTO_UPGRADE_JOB_SELECT_FOR_STS;
            List<AutoUpgradeJob> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<AutoUpgradeJob>(
                        sql,
                        new object[] { (int)AutoUpgradeInstallStatus.NotInstalled });
            }
            return ls.OrderBy(j => j.VersionNumber, new VersionNumberComparer()).ToList();
        }

        #endregion

        #region LocalClientValues

        /// <summary>
        /// Stores only the date part as yyyy-MM-dd and drops the time of day.
        /// </summary>
        public static void UpdateLastOnlineDatetime(DateTime dateTime)
        {
            string sql = LOCAL_CLIENT_VALUES_UPDATE;
            object[] param = new object[] { dateTime.ToString("yyyy-MM-dd"), CLIENT_VARIABLE_LAST_ONLINE_DATETIME };
            Query.ConnectionExecute(sql, param);
        }
        /// <summary>
        /// Parses with the same layout and the invariant culture, so the time is always midnight.
        /// If there is no row, ElementAt(0) throws. If the stored text has another layout,
        /// ParseExact throws FormatException.
        /// </summary>
        public static DateTime GetLastOnlineDate()
        {
            string sql = LOCAL_CLIENT_VALUES_SELECT;
            List<ClientValues> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<ClientValues>(sql, new object[] { CLIENT_VARIABLE_LAST_ONLINE_DATETIME });
            }

            return DateTime.ParseExact(ls.ElementAt(0).Value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
      
        }
        public static void UpdateLocalClientValue(string variableName, string value)
        {
            string sql = LOCAL_CLIENT_VALUES_UPDATE;
            object[] param = new object[] { value, variableName };
            Query.ConnectionExecute(sql, param);
        }

        /// <summary>
        /// Returns the Value of the first matching row. If the variable has no row, ElementAt(0)
        /// throws.
        /// </summary>
        public static string GetLocalClientValue(string variableName)
        {
            string sql = LOCAL_CLIENT_VALUES_SELECT;
            List<ClientValues> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<ClientValues>(sql, new object[] { variableName });
            }

            return ls.ElementAt(0).Value;
        }
        #endregion

        #region ClientMessage

        internal static void InsertNewClientMessage(
            string msgClass,
            string msgType,
            string name,
            string text)
        {
        }

        #endregion
 
        public static void UpdateUpgradeStsInstalled(int id)
        {
            string sql = AUTO_UPGRADE_JOB_UPDATE_STS_INSTALL;
            object[] param = new object[] { DateTime.Now, id };
            Query.ConnectionExecute(sql, param);
        }

        /// <summary>
        /// Sets status 2, stamps the error time and stores errorMsg in Notes for the job with this
        /// Id.
        /// </summary>
        public static void UpdateUpgradeStsError(int id, string errorMsg)
        {
            string sql = AUTO_UPGRADE_JOB_UPDATE_STS_ERROR;
            object[] param = new object[] { DateTime.Now, errorMsg, id };
            Query.ConnectionExecute(sql, param);
        }

        public static void UpdateDbVersion(string versionNumber)
        {
            string[] versionNumberArray = versionNumber.Split('.');
            UpdateLocalClientValue(
                "DatabaseVersion-Major",
                versionNumberArray[0]);

            UpdateLocalClientValue(
                "DatabaseVersion-Minor",
                versionNumberArray[1]);

            UpdateLocalClientValue(
                "DatabaseVersion-Build",
                versionNumberArray[2]);

            UpdateLocalClientValue(
                "DatabaseVersion-Revision",
                versionNumberArray[3]);
        }

        public static string GetCurrentAppVersion()
        {
            List<string> versionArray = new List<string>();
            versionArray.Add(
                GetLocalClientValue("DatabaseVersion-Major"));
            versionArray.Add(
                GetLocalClientValue("DatabaseVersion-Minor"));
            versionArray.Add(
                GetLocalClientValue("DatabaseVersion-Build"));
            versionArray.Add(
                GetLocalClientValue("DatabaseVersion-Revision"));

            return string.Join(".", versionArray);
        }

        /// <summary>
        /// Marks every job with this version number as installed, unlike UpdateUpgradeStsInstalled,
        /// which marks a single row by Id.
        /// </summary>
        public static void UpdateUpgradeStsInstalledForVersion(string versionNumber)
        {
            string sql = AUTO_UPGRADE_JOB_UPDATE_STS_INSTALL_FOR_VERSION;
            object[] param = new object[] { DateTime.Now, versionNumber };
            Query.ConnectionExecute(sql, param);
        }
    }
}
