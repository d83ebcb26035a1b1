/*
 * Stores and reads a clinical testing client's site, message, queue, alert, plugin, profile and
 * version records through SQLite-net, with every query built from SQL fragments the Query base
 * class supplies. Readers open a connection, bind positional parameters to a fixed query, and
 * usually return the first row of a newest-first result or null. Writers seldom update rows in
 * place: they copy or build a record, give it a fresh Id and audit fields through
 * AppManager.PopulateAudCrFields, insert it, then call AppManager to expire the rows it replaces.
 * Current division, subdivision, site and installation come from AppManager's shared state, so
 * those values must be set before most methods are called.
 */
using System;
using System.Collections.Generic;
using SQLite;
using syraTec.Data;
using syraTec.Data.Device;
using syraTec.Data.Client;

namespace Utils
{
    /// <summary>
    /// Static helper class; it keeps no state of its own beyond the query strings, and each method
    /// opens and disposes its own connection.
    /// </summary>
    public class QueryClient : Query
    {

		#region "hardcoded queries"

        /// <summary>
        /// The query constants are joined from base-class fragments when the class loads, and each
        /// ? is bound in order from the object array that the calling method passes.
        /// </summary>
        public static string INSTALLATION_SELECT_COUNT = "SELECT COUNT(Id) FROM Installation" + WHERE_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        public static string INSTALLATION_SELECT_ALL = "SELECT * FROM Installation" + WHERE_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        public static string INSTALLATIONDETAIL_SELECT_BY_INSTALLATIONID = "SELECT * FROM InstallationDetail WHERE InstallationId = ?" + NOCASE + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Takes three parameters in this order: installation id, division, subdivision. A row
        /// matches its own installation, or its division with either no subdivision or the given
        /// one. For example, a row with Division "A" and a null SubDivision reaches every
        /// subdivision of "A". The date window includes MsgDate and excludes ExpirationDate.
        /// </summary>
        public static string MESSAGE_SELECT_ALL_LOCAL = "SELECT * FROM Message" + " WHERE (InstallationId=?" + NOCASE + " OR (Division=? AND (SubDivision is null OR SubDivision=?)))" +
                                                            " AND (DATE() >= MsgDate AND DATE() < ExpirationDate) AND GlobalMsgInd=0" + AND_NOT_EXPIRED + " ORDER BY MsgDate DESC";
        /// <summary>
        /// Has no parameters; it uses the same date window as local messages but returns only rows
        /// with GlobalMsgInd=1.
        /// </summary>
        public static string MESSAGE_SELECT_ALL_GLOBAL = "SELECT * FROM Message" + " WHERE DATE() >= MsgDate AND DATE() < ExpirationDate AND GlobalMsgInd=1" + AND_NOT_EXPIRED +
                                                            " ORDER BY MsgDate DESC";
        public static string PATIENT_QUEUE_SELECT_ALL = "SELECT * FROM PatientQueue" + ORDER_BY_AUDCRDT_ASC;
        /// <summary>
        /// Removes the person's rows outright instead of expiring them, so no queue history
        /// remains.
        /// </summary>
        public static string PATIENT_QUEUE_DELETE_PERSON = "DELETE FROM PatientQueue" + " WHERE PersonId=?" + NOCASE;

        private static string PLUGIN_SELECT_ALL = "SELECT * FROM Plugin" + WHERE_NOT_EXPIRED + " ORDER BY PluginTpId";
        /// <summary>
        /// A plugin counts as active from its ActivationDate up to the day before its
        /// ExpirationDate, only while Activated=1 and only for the installation id bound to the
        /// parameter.
        /// </summary>
        private static string PLUGIN_SELECT_ALL_ACTIVE = "SELECT * FROM Plugin" + " WHERE InstallationId=?" + NOCASE + " AND ActivationDate <= DATE() AND ExpirationDate > DATE() AND ACTIVATED=1" + AND_NOT_EXPIRED +
                                                            " ORDER BY PluginTpId";

        public static int ALERT_IMPORTANCE_HIGH = 5;
        public static string ALERT_STS_OPEN = "O";
        public static string ALERT_STS_CLOSED = "C";
        /// <summary>
        /// Uses the same WHERE clause as ALERT_COUNT_SELECT_FOR_SUBDIV, so getAlertCountForSubdiv
        /// returns the length of the list GetAlertsForSubdiv returns for the same arguments.
        /// </summary>
        private static string ALERT_DETAIL_SELECT_FOR_SUBDIV = "SELECT * FROM AlertDetail" + " WHERE Division=? AND Subdivision=?" +
                                                                AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        private static string ALERT_COUNT_SELECT_FOR_SUBDIV = "SELECT COUNT(Id) FROM AlertDetail" + " WHERE Division=? AND Subdivision=?" +
                                                                AND_NOT_EXPIRED;
        private static string ALERT_DETAIL_SELECT_FOR_PATIENT = "SELECT * FROM AlertDetail" + " WHERE PatientId=?" + NOCASE + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        private static string ALERT_DETAIL_SELECT_FOR_CLINICALTESTID = "SELECT * FROM AlertDetail" + " WHERE ClinicalTestId=?" + NOCASE + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Writes the literal 'C', the same value as ALERT_STS_CLOSED, in place on every row with
        /// that AlertId, without regard to expiry.
        /// </summary>
        private static string ALERT_MARK_AS_READ = "UPDATE AlertDetail SET" + " AlertSTS='C' WHERE AlertId=?" + NOCASE;

        /// <summary>
        /// Only active, unexpired profiles are returned, in ascending Priority order, which
        /// GetProfilesForInstallation keeps in the ids it returns.
        /// </summary>
        private static string INSTALLATION_PROFILE_GET_FOR_INSTALLATION = "SELECT * FROM InstallationProfile" + " WHERE InstallationId=?" + NOCASE +
                                                                                        " AND Active=1" + AND_NOT_EXPIRED + " ORDER BY Priority";
        /// <summary>
        /// Key under which UpgradeInstallationVersion stores the version in InstallationValues; the
        /// same key also limits which rows it expires.
        /// </summary>
        private const string INSTALLATION_VARIABLE_SOFTWARE_VERSION = "SoftwareVersion";

        /// <summary>
        /// Rows written by DeleteSite have DeletedFlag set, so this clause leaves deleted sites out
        /// of GetSitesForVC.
        /// </summary>
        private static string SITEDETAIL_SELECT_FOR_VC = "SELECT * FROM SiteDetail" + " WHERE Division=? AND Subdivision=? AND DeletedFlag != 1" + AND_NOT_EXPIRED + 
                                                            ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Has no ORDER BY, so GetSiteDetail's result is the first unexpired row SQLite returns for
        /// the site.
        /// </summary>
        private static string SITEDETAIL_SELECT_FOR_SITEID = "SELECT * FROM SiteDetail" + " WHERE SiteId=?" + AND_NOT_EXPIRED;

        private static string SITESETUP_SELECT_FOR_SITEID = "SELECT * FROM SiteSetup" + " WHERE SiteId=?" + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Filters by division and subdivision rather than by site, so the first row is the newest
        /// setup of any site in that subdivision.
        /// </summary>
        private static string SITESETUP_SELECT_ACTIVE_FOR_VC = "SELECT * FROM SiteSetup" + " WHERE Division=? AND Subdivision=?" + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Marks every SiteSetup row of the site expired in place, including rows that are already
        /// expired.
        /// </summary>
        private static string SITE_SETUP_EXPIRE_ALL = "UPDATE SiteSetup SET" + " AudExpired=1 WHERE SiteId=?";

		#endregion

        /// <summary>
        /// Binds siteId as a Guid and returns the newest unexpired setup of the site, or null when
        /// there is none.
        /// </summary>
        public static syraTec.Data.Client.SiteSetup GetSiteSetup(Guid siteId)
        {
            string sqlCommand = SITESETUP_SELECT_FOR_SITEID;
            object[] objectsList = { siteId };

            List<syraTec.Data.Client.SiteSetup> siteSetups = new List<syraTec.Data.Client.SiteSetup>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                siteSetups = conn.Query<syraTec.Data.Client.SiteSetup>(sqlCommand, objectsList);
            }

            if (siteSetups != null && siteSetups.Count > 0)
                return siteSetups[0];
            else
                return null;
        }

        /// <summary>
        /// Reads the current division and subdivision from AppManager and returns the newest
        /// unexpired setup among all sites there, or null.
        /// </summary>
        public static syraTec.Data.Client.SiteSetup GetLastActiveSiteSetups()
        {
            string sqlCommand = SITESETUP_SELECT_ACTIVE_FOR_VC;
            object[] objectsList = { AppManager.CurrentDivision, AppManager.CurrentSubdivision };

            List<syraTec.Data.Client.SiteSetup> siteSetups = new List<syraTec.Data.Client.SiteSetup>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                siteSetups = conn.Query<syraTec.Data.Client.SiteSetup>(sqlCommand, objectsList);
            }

            if (siteSetups != null && siteSetups.Count > 0)
                return siteSetups[0];
            else
                return null;
        }

        /// <summary>
        /// Returns one unexpired detail row of the site, or null when none exists or the site has
        /// no current row.
        /// </summary>
        public static syraTec.Data.Client.SiteDetail GetSiteDetail(Guid siteId)
        {
            string sqlCommand = SITEDETAIL_SELECT_FOR_SITEID;
            object[] objectsList = { siteId };

            List<syraTec.Data.Client.SiteDetail> siteDetails = new List<syraTec.Data.Client.SiteDetail>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                siteDetails = conn.Query<syraTec.Data.Client.SiteDetail>(sqlCommand, objectsList);
            }

            if (siteDetails != null && siteDetails.Count > 0)
                return siteDetails[0];
            else
                return null;
        }

        /// <summary>
        /// Soft-deletes a site. It copies the current SiteDetail and inserts the copy with
        /// DeletedFlag set through InsertSiteDetail, which expires the older detail rows. It then
        /// expires all of the site's setups. The Site row itself is left as it is. If no detail row
        /// is found, the method returns before anything is written.
        /// </summary>
        public static void DeleteSite(Guid siteId)
        {
            string sqlCommand = SITEDETAIL_SELECT_FOR_SITEID;
            object[] objectsList = { siteId.ToString() };

            List<syraTec.Data.Client.SiteDetail> siteDetails;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                siteDetails = conn.Query<syraTec.Data.Client.SiteDetail>(sqlCommand, objectsList);
            }

            if (siteDetails == null || siteDetails.Count == 0)
                return;

            syraTec.Data.Client.SiteDetail siteDetail = siteDetails[0];
            // A fresh Id lets the copy be inserted as a new history row alongside the row it was
            // read from.
            siteDetail.Id = Guid.NewGuid();
            siteDetail = (syraTec.Data.Client.SiteDetail)AppManager.PopulateAudCrFields(siteDetail);
            siteDetail.DeletedFlag = true;
            InsertSiteDetail(siteDetail);
            ExpireAllSiteSetup(siteId);
        }
        /// <summary>
        /// Runs one in-place UPDATE through the base class; DeleteSite is its only caller here.
        /// </summary>
        private static void ExpireAllSiteSetup(Guid siteId)
        {
            string sqlCommand = SITE_SETUP_EXPIRE_ALL;
            object[] objectsList = { siteId };

            Query.ConnectionExecute(sqlCommand, objectsList);
        }

        /// <summary>
        /// Inserts first and only then asks AppManager to expire all rows of the same SiteId except
        /// the latest. With that order, the row just written is the one that remains. Callers must
        /// set a new Id and audit fields beforehand, as DeleteSite does.
        /// </summary>
        public static void InsertSiteDetail(syraTec.Data.Client.SiteDetail siteDetail)
        {
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(siteDetail);
            }

            AppManager.ExpireAllExceptLatest("SiteDetail", "SiteId", siteDetail.SiteId.ToString());
        }

        /// <summary>
        /// Creates a Site and its first SiteDetail in the current division and subdivision. Both
        /// are inserted on one connection, with nothing expired and no SiteSetup created.
        /// </summary>
        public static void CreateNewSite(string siteName, string companyName)
        {
            syraTec.Data.Client.Site site = new syraTec.Data.Client.Site() { Division = AppManager.CurrentDivision, SubDivision = AppManager.CurrentSubdivision };
            // site.Id is read only after this call, so SiteDetail.SiteId gets whatever Id the Site
            // holds once PopulateAudCrFields returns.
            site = (syraTec.Data.Client.Site)AppManager.PopulateAudCrFields(site);

            syraTec.Data.Client.SiteDetail siteDetail = new syraTec.Data.Client.SiteDetail() 
            { 
                SiteId = site.Id,
                Division = AppManager.CurrentDivision,
                SubDivision = AppManager.CurrentSubdivision,
                SiteName = siteName,
                CompanyName = companyName,
                DateAdded = DateTime.Now
            };
            siteDetail = (syraTec.Data.Client.SiteDetail)AppManager.PopulateAudCrFields(siteDetail);

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(site);
                conn.Insert(siteDetail);
            }
        }

        /// <summary>
        /// Follows the same insert-then-expire order as InsertSiteDetail, keyed on SiteId in the
        /// SiteSetup table.
        /// </summary>
        public static void InsertSiteSetup(syraTec.Data.Client.SiteSetup siteSetup)
        {
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(siteSetup);
            }

            AppManager.ExpireAllExceptLatest("SiteSetup", "SiteId", siteSetup.SiteId.ToString());
        }

        /// <summary>
        /// Returns the unexpired, undeleted site details of the given division and subdivision,
        /// newest first; the list may be empty.
        /// </summary>
        public static List<syraTec.Data.Client.SiteDetail> GetSitesForVC(string currentDivision, string currentSubdivision)
        {
            string sqlCommand = SITEDETAIL_SELECT_FOR_VC;
            object[] objectsList = { currentDivision, currentSubdivision };

            List<syraTec.Data.Client.SiteDetail> siteDetails = new List<syraTec.Data.Client.SiteDetail>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                siteDetails = conn.Query<syraTec.Data.Client.SiteDetail>(sqlCommand, objectsList);
            }

            return siteDetails;
        }

        /// <summary>
        /// Changes the caller's own object: it gets a new Id, the current time as SetupDate and
        /// fresh audit fields, and is then stored as the newest setup. The previous setup rows are
        /// expired.
        /// </summary>
        public static void ResetSiteSetupDate(syraTec.Data.Client.SiteSetup siteSetup)
        {
            siteSetup.Id = Guid.NewGuid();
            siteSetup.SetupDate = DateTime.Now;
            siteSetup = (syraTec.Data.Client.SiteSetup)AppManager.PopulateAudCrFields(siteSetup);
            InsertSiteSetup(siteSetup);
        }

        /// <summary>
        /// The array order must match the placeholders in MESSAGE_SELECT_ALL_LOCAL: installation
        /// id, division, subdivision.
        /// </summary>
        internal static List<syraTec.Data.Client.Message> GetLocalMessages(Guid installationId, string division, string subdivision)
        {
            string sqlCommand = MESSAGE_SELECT_ALL_LOCAL;
            object[] objectsList = { installationId, division, subdivision };

            List<syraTec.Data.Client.Message> messages = new List<syraTec.Data.Client.Message>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                messages = conn.Query<syraTec.Data.Client.Message>(sqlCommand, objectsList);
            }

            return messages;
        }

        internal static List<syraTec.Data.Client.Message> GetGlobalMessages()
        {
            string sqlCommand = MESSAGE_SELECT_ALL_GLOBAL;
            // The global query has no placeholders, so an empty parameter array is passed.
            object[] objectsList = { };

            List<syraTec.Data.Client.Message> messages = new List<syraTec.Data.Client.Message>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                messages = conn.Query<syraTec.Data.Client.Message>(sqlCommand, objectsList);
            }

            return messages;
        }

        /// <summary>
        /// The guid is matched against PersonId, so every queue entry for that person is removed.
        /// </summary>
        public static void RemovePatientFromQueue(Guid guid)
        {
            string sqlCommand = PATIENT_QUEUE_DELETE_PERSON;
            object[] objectsList = { guid };

            Query.ConnectionExecute(sqlCommand, objectsList);
        }

        public static List<syraTec.Data.Client.Plugin> GetAllActivePlugins()
        {
            string sqlCommand = PLUGIN_SELECT_ALL_ACTIVE;
            // Requires AppManager.CurrentInstallation to be set, because its InstallationId is
            // read here.
            object[] objectsList = { AppManager.CurrentInstallation.InstallationId };

            List<syraTec.Data.Client.Plugin> plugins = new List<syraTec.Data.Client.Plugin>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                plugins = conn.Query<syraTec.Data.Client.Plugin>(sqlCommand, objectsList);
            }

            return plugins;
        }

        /// <summary>
        /// Records a new software version as an InstallationValues row under the SoftwareVersion
        /// key. Older version rows for this installation are expired before the insert, so the new
        /// row is not among those expired.
        /// </summary>
        public static void UpgradeInstallationVersion(string version)
        {
            syraTec.Data.Client.InstallationValues installationValue = new syraTec.Data.Client.InstallationValues();
            // The installation id is turned to text and parsed back, so a value whose text is not
            // in GUID format makes the Guid constructor throw.
            installationValue.InstallationId = new Guid(AppManager.InstallationId.ToString());
            installationValue.VariableName = INSTALLATION_VARIABLE_SOFTWARE_VERSION;
            installationValue.Value = version;
            installationValue = (syraTec.Data.Client.InstallationValues)AppManager.PopulateAudCrFields(installationValue);

            AppManager.ExpireAllOlder("InstallationValues", "InstallationId", AppManager.InstallationId, "VariableName", INSTALLATION_VARIABLE_SOFTWARE_VERSION);

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(installationValue);
            }
        }

        /// <summary>
        /// Returns the COUNT of the subdivision's unexpired alerts as a single scalar value.
        /// </summary>
        public static int getAlertCountForSubdiv(string division, string subdivision)
        {
            string sqlCommand = ALERT_COUNT_SELECT_FOR_SUBDIV;
            object[] objectsList = { division, subdivision };

            return Query.ConnectionExecuteScalar<int>(sqlCommand, objectsList);
        }

        public static List<syraTec.Data.Client.AlertDetail> GetAlertsForSubdiv(string division, string subdivision)
        {
            string sqlCommand = ALERT_DETAIL_SELECT_FOR_SUBDIV;
            object[] objectsList = { division, subdivision };

            List<syraTec.Data.Client.AlertDetail> alertDetails = new List<syraTec.Data.Client.AlertDetail>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                alertDetails = conn.Query<syraTec.Data.Client.AlertDetail>(sqlCommand, objectsList);
            }

            return alertDetails;
        }

        /// <summary>
        /// Closes the alert in place instead of writing a history row.
        /// </summary>
        public static void MarkAlertAsRead(Guid alertId)
        {
            string sqlCommand = ALERT_MARK_AS_READ;
            object[] objectsList = { alertId };

            Query.ConnectionExecute(sqlCommand, objectsList);
        }

        /// <summary>
        /// Returns the newest unexpired alert for the clinical test, or null when it has none.
        /// </summary>
        public static syraTec.Data.Client.AlertDetail GetAlertForTest(Guid clinicalTestId)
        {
            string sqlCommand = ALERT_DETAIL_SELECT_FOR_CLINICALTESTID;
            object[] objectsList = { clinicalTestId };

            List<syraTec.Data.Client.AlertDetail> alertDetails = new List<syraTec.Data.Client.AlertDetail>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                alertDetails = conn.Query<syraTec.Data.Client.AlertDetail>(sqlCommand, objectsList);
            }

            if (alertDetails != null && alertDetails.Count > 0)
                return alertDetails[0];
            else
                return null;
        }

        /// <summary>
        /// Returns every unexpired alert of the patient, newest first.
        /// </summary>
        public static List<syraTec.Data.Client.AlertDetail> GetAlertsForPatient(Guid patientId)
        {
            string sqlCommand = ALERT_DETAIL_SELECT_FOR_PATIENT;
            object[] objectsList = { patientId };

            List<syraTec.Data.Client.AlertDetail> alertDetails = new List<syraTec.Data.Client.AlertDetail>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                alertDetails = conn.Query<syraTec.Data.Client.AlertDetail>(sqlCommand, objectsList);
            }

            return alertDetails;
        }

        #region profile and plugins

        /// <summary>
        /// Returns only the ProfileTpId of each active profile of the current installation, in
        /// Priority order, or an empty list when no profile matches.
        /// </summary>
        public static List<int> GetProfilesForInstallation()
        {
            string sqlCommand = INSTALLATION_PROFILE_GET_FOR_INSTALLATION;
            object[] objectsList = { AppManager.InstallationId };

            List<syraTec.Data.Client.InstallationProfile> installationProfiles = new List<syraTec.Data.Client.InstallationProfile>();
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                installationProfiles = conn.Query<syraTec.Data.Client.InstallationProfile>(sqlCommand, objectsList);
            }

            List<int> profileIds = new List<int>();
            foreach (syraTec.Data.Client.InstallationProfile installationProfile in installationProfiles)
            {
                profileIds.Add(installationProfile.ProfileTpId);
            }
            return profileIds;
        }

        /// <summary>
        /// Writes a new Plugin row for the current installation and plugin type. The ActivationDate
        /// is set to one day earlier so the row already passes the ActivationDate &lt;= DATE() test
        /// today. For example, a plugin activated on the 10th is active from the 9th until six
        /// months later. Afterwards, all other rows for the same installation and plugin type are
        /// expired.
        /// </summary>
        internal static void ActivatePlugin(int pluginTpId)
        {
            syraTec.Data.Client.Plugin plugin = new syraTec.Data.Client.Plugin()
            {
                Id = Guid.NewGuid(),
                InstallationId = AppManager.GetInstallationId(),
                PluginTpId = pluginTpId,
                ActivationDate = DateTime.Now.AddDays(-1),
                ExpirationDate = DateTime.Now.AddMonths(6),
                TestAmount = 9999,
                TestAmountExpirationDate = DateTime.Now.AddYears(99),
                Activated = true


            };
            plugin = (syraTec.Data.Client.Plugin)AppManager.PopulateAudCrFields(plugin);

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                conn.Insert(plugin);
            }

            AppManager.ExpireAllExceptLatest("Plugin", "InstallationId", AppManager.GetInstallationId(), "PluginTpId", pluginTpId);
        }

        #endregion

        /// <summary>
        /// Records the biological test result on the current site's setup as a new history row.
        /// When the site has no setup, nothing is written.
        /// </summary>
        public static void SaveBiologicalTestResults(bool testPassed)
        {
            syraTec.Data.Client.SiteSetup siteSetup = GetSiteSetup(AppManager.CurrentSiteId);

            if (siteSetup == null)
                return;

            if (testPassed)
                siteSetup.BiologicalTestDone = (int)BiologicalTestResult.Pass;
            else
                siteSetup.BiologicalTestDone = (int)BiologicalTestResult.Failed;

            // A new Id and new audit fields make this a fresh row; InsertSiteSetup then expires
            // the setup it was copied from.
            siteSetup.Id = Guid.NewGuid();
            siteSetup = (syraTec.Data.Client.SiteSetup)AppManager.PopulateAudCrFields(siteSetup);

            InsertSiteSetup(siteSetup);
        }
    }
}
