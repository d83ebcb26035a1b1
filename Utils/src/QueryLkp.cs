/*
 * Reads lookup rows from the SQLite database through the Query base class. Each method picks one
 * of the SQL constants below and binds its arguments positionally to the ? placeholders. It then
 * either takes a single scalar through ConnectionExecuteScalar or maps rows with sqlite-net's
 * Query<T>. The row-mapping methods open a connection from GetConnectionObject inside a using
 * block on every call, so nothing is shared between calls except the static SQL strings. The
 * generic helpers splice a table name into the SQL after checking it against an identifier
 * pattern, the list helpers reduce rows to their Name values, and GetValidAutoMsgs works out its
 * date window in SQL.
 */
using System.Collections.Generic;
using syraTec.Data;
using syraTec.Data.Lkp;
using System.Linq;
using System.Text.RegularExpressions;
using SQLite;

namespace Utils
{
    /// <summary>
    /// Holds no instance state: every member is static, and the SQL strings are built once at type
    /// initialisation by concatenating the AND_NOT_EXPIRED, WHERE_NOT_EXPIRED and NOCASE clauses
    /// inherited from Query, so changing those clauses changes every query here.
    /// </summary>
    public class QueryLkp : Query
    {
        #region Constants

        #region    AddressTp

        /// <summary>
        /// Spells COLLATE NOCASE inline where its siblings append NOCASE; GetAddressTypeId binds
        /// the type name to the ?.
        /// </summary>
        public static string ADDRESS_TP_SELECT_ID_BY_NAME = "SELECT Id FROM AddressTp WHERE Name=? COLLATE NOCASE" + AND_NOT_EXPIRED;
        /// <summary>
        /// The by-id selects add no expiry clause, so an id kept on an older record still resolves
        /// to its name even when the extra clause on the by-name and select-all queries leaves that
        /// row out.
        /// </summary>
        public static string ADDRESS_TP_SELECT_BY_ID = "SELECT Name FROM AddressTp WHERE Id=?";
        public static string ADDRESS_TP_SELECT_ALL = "SELECT * FROM AddressTp" + WHERE_NOT_EXPIRED;
        #endregion

        #region    AssociatedContactTp
        /// <summary>
        /// Ordered by Name, so GetAssociatedContactTypes returns names alphabetically; the
        /// select-all strings without ORDER BY leave row order to SQLite.
        /// </summary>
        public static string ASSOCIATED_CONTACT_TP_SELECT_ALL = "SELECT * FROM AssociatedContactTp" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        public static string ASSOCIATED_CONTACT_TP_SELECT_BY_ID = "SELECT Name FROM AssociatedContactTp WHERE Id=?";
        public static string ASSOCIATED_CONTACT_TP_SELECT_ID_BY_NAME = "SELECT Id FROM AssociatedContactTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;

        #endregion

        #region    ClientValues
        public static string CLIENT_VALUES_SELECT_BY_VARNAME = "SELECT Value FROM ClientValues WHERE VariableName=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region ClientValues

        /// <summary>
        /// A VariableName key for GetClientValue and UpdateClientValue, which compare VariableName
        /// with a plain = and no NOCASE clause.
        /// </summary>
        public const string CLIENT_VARIABLENAME_MAX_OFFLINE_DAYS = "MaxOfflineDaysAllowed";

        #endregion

        #region    ClinicTp
        public static string CLINIC_TP_SELECT_ALL = "SELECT * FROM ClinicTp" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        public static string CLINIC_TP_SELECT_BY_ID = "SELECT * FROM ClinicTp WHERE Id=?";
        public static string CLINIC_TP_SELECT_ID_BY_NAME = "SELECT Id FROM ClinicTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    Country
        public static string COUNTRY_SELECT_ALL = "SELECT * FROM Country" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        /// <summary>
        /// Looks a country up by its Cd key rather than an Id and adds NOCASE but no expiry clause,
        /// so GetCountry can still name a code whose row the select-all query leaves out.
        /// </summary>
        public static string COUNTRY_SELECT_BY_CD = "SELECT * FROM Country WHERE Cd=?" + NOCASE;
        public static string COUNTRY_SELECT_CD_BY_NAME = "SELECT Cd FROM Country WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    DeviceTp
        public static string DEVICE_TP_SELECT_ALL = "SELECT * FROM DeviceTp" + WHERE_NOT_EXPIRED;
        #endregion

        #region    EmailAddressTp
        public static string EMAIL_ADDRESS_TP_SELECT_ALL = "SELECT * FROM EmailAddressTp" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        public static string EMAIL_ADDRESS_TP_SELECT_ID_BY_NAME = "SELECT Id FROM EmailAddressTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        public static string EMAIL_ADDRESS_TP_SELECT_NAME_BY_ID = "SELECT Name FROM EmailAddressTp WHERE Id=?";
        #endregion

        #region    Gender
        public static string GENDER_SELECT_BY_ID = "SELECT * FROM Gender WHERE Id=?";
        public static string GENDER_SELECT_ID_BY_NAME = "SELECT Id FROM Gender WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    IdentificationTp
        public static string IDENTIFICATION_TP_SELECT_ID_BY_NAME = "SELECT Id FROM IdentificationTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        public static string IDENTIFICATION_TP_SELECT_BY_ID = "SELECT Name FROM IdentificationTp WHERE Id=?";
        public static string IDENTIFICATION_TP_SELECT_ALL = "SELECT * FROM IdentificationTp" + WHERE_NOT_EXPIRED;
        #endregion

        #region    PatientInstituteTp

        public static string PATIENT_INSTITUTE_TP_SELECT_BY_ID = "SELECT InstituteTpName FROM PatientInstituteTp WHERE Id=?";
        public static string PATIENT_INSTITUTE_TP_SELECT_ID_BY_NAME = "SELECT Id FROM PatientInstituteTp WHERE InstituteTpName=?" + NOCASE + AND_NOT_EXPIRED;
        public static string PATIENT_INSTITUTE_TP_SELECT_ALL = "SELECT * FROM PatientInstituteTp" + WHERE_NOT_EXPIRED;

        #endregion

        #region    PhoneNumberTp
        public static string PHONE_NUMBER_TP_SELECT_ALL = "SELECT * FROM PhoneNumberTp " + WHERE_NOT_EXPIRED;
        public static string PHONE_NUMBER_TP_SELECT_BY_ID = "SELECT Name FROM PhoneNumberTp WHERE Id=?";
        public static string PHONE_NUMBER_TP_SELECT_ID_BY_NAME = "SELECT Id FROM PhoneNumberTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    ProfileTp
        public static string PROFILE_TP_SELECT_ALL = "SELECT * FROM ProfileTp" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        public static string PROFILE_TP_SELECT_BY_ID = "SELECT * FROM ProfileTp WHERE Id=?";
        public static string PROFILE_TP_SELECT_ID_BY_NAME = "SELECT Id FROM ProfileTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    AutoMessage
        /// <summary>
        /// Binds sts to RegistrationStsCd and the status-change date to both date() placeholders;
        /// CAST(... AS text) lets || build a modifier such as '+3 day'. With DaysAfterRegStsChanged
        /// = 3 and DaysValid = 5, a change on day D opens the window at D+3 (inclusive, compared
        /// with &lt;=) and closes it at D+8 (exclusive, compared with &gt;), so the message is due
        /// from D+3 through D+7. DaysValid = 0 makes both bounds equal and selects nothing. DATE()
        /// is SQLite's current date in UTC, so the window turns over at UTC midnight.
        /// </summary>
        private static string AUTO_MESSAGE_SELECT_ALL_VALID = "SELECT * FROM AutoMessage WHERE RegistrationStsCd=?" + 
            " AND date(?, '+' || CAST(DaysAfterRegStsChanged AS text) || ' day') <= DATE()" +
            " AND date(?, '+' || CAST(DaysAfterRegStsChanged+DaysValid AS text) || ' day') > DATE()" + AND_NOT_EXPIRED;
        #endregion

        #region    PluginTp
        /// <summary>
        /// Leaves out plugin rows whose Grade is zero or below and sorts by Id, so GetAllPluginTps
        /// returns them in Id order.
        /// </summary>
        private static string PLUGIN_TP_SELECT_ALL = "SELECT * FROM PluginTp WHERE Grade>0" + AND_NOT_EXPIRED + " ORDER BY Id";
        private static string PLUGIN_TP_SELECT_BY_ID = "SELECT * FROM PluginTp WHERE Id=?";
        /// <summary>
        /// Used by GetPluginTpByName; when names repeat, that method keeps only the first row
        /// returned.
        /// </summary>
        private static string PLUGIN_TP_SELECT_BY_NAME = "SELECT * FROM PluginTp WHERE Name=?" + NOCASE + AND_NOT_EXPIRED;
        #endregion

        #region    SignificanceTp
        private static string SIGNIFICANCE_TP_SELECT_BY_ID = "SELECT * FROM SignificanceTp WHERE Id=?";
        private static string SIGNIFICANCE_TP_SELECT_ALL = "SELECT * FROM SignificanceTp" + WHERE_NOT_EXPIRED + " ORDER BY Name";
        #endregion

        #region    ClientValues
        /// <summary>
        /// The placeholders are positional: Value comes first and VariableName second, which is why
        /// UpdateClientValue passes value before variableName.
        /// </summary>
        private static string CLIENT_VALUES_UPDATE = "UPDATE ClientValues SET Value=? WHERE VariableName=?";
        /// <summary>
        /// Selects whole rows so conn.Query can map them to ClientValues; GetClientValue then reads
        /// only Value.
        /// </summary>
        private static string CLIENT_VALUES_SELECT = "SELECT * FROM ClientValues WHERE VariableName=?";
        #endregion

        public static string AI_TP_MDR_TB = "MDR-TB";

        #region    AutoMessage
        public static string ALERT_STS_OPEN = "O";
        public static string ALERT_STS_CLOSED = "C";
        #endregion

        #region    PluginTp, DeviceTp
        public const string DEVICE_EXE_PLUGIN_PREFIX = "Plugin:";
        /// <summary>
        /// Plugin names; GetPluginTpByName(PLUGIN_TP_KIOSK), for example, returns null unless a
        /// PluginTp row has that Name under the NOCASE and expiry clauses.
        /// </summary>
        public static string PLUGIN_TP_KIOSK = "Kiosk";
        public static string PLUGIN_TP_NOTE = "Clinical Note";
        public static string PLUGIN_TP_SS = "SchoolScreen";
        public static string PLUGIN_TP_SS_QUES = "SchoolScreenQues";
        public static string PLUGIN_TP_TTA = "Toned Threshold Audiometry";
        public static string PLUGIN_TP_MTTA = "Manual TTA";
        public static string PLUGIN_TP_WIZ_SS = "School screen wizard";
        public static string PLUGIN_TP_WIZ_OH = "OccHealth wizard";
        public static string PLUGIN_TP_WIZ_KIOSK = "Kiosk wizard";
        public static string PLUGIN_TP_SD = "SpeechSD";
        public static string PLUGIN_TP_SOUND_FILES = "Sound Files";
        public static string PLUGIN_TP_PHOTO = "Photo";
        public static string PLUGIN_TP_OCCHEALTH = "OccHealth";
        public static string PLUGIN_TP_MDRTB_QUES_BL = "MDR-TB Baseline Questionnaire";
        public static string PLUGIN_TP_MDRTB_QUES_FU = "MDR-TB Follow Up Questionnaire";
        public static string PLUGIN_TP_MDRTB_QUES_EX = "MDR-TB Exit Questionnaire";
        #endregion

        #region    FileTp
        public static string FILE_TP_OCCHEALTH = "emoyooh";
        #endregion

        #region    TagTp
        public static string TAG_KIOSK = "Kiosk";
        #endregion

        #region    PatientInstituteTp
        public static string PATIENT_INSTITUTE_TP_SCHOOL = "School";
        public static string PATIENT_INSTITUTE_TP_COMPANY = "Company";
        #endregion

        #region    AssociatedContactTp
        public static string ASSOCIATED_CONTACT_TP_PARENTS = "Parents";
        #endregion

        #region    PhoneNumber
        public const string PHONE_NUMBER_TP_MOBILE = "Mobile";
        public const string PHONE_NUMBER_TP_DEFAULT = "Default";
        #endregion

        #region    IdNumberTp

        public const string IDENTIFICATION_TP_ID = "ID / SS number";
        public const string IDENTIFICATION_TP_PASSPORT = "Passport Number";

        #endregion

        #region    GenderTp

        public const string GENDER_UNKNOWN = "Unknown";
        public const string GENDER_FEMALE = "Female";
        public const string GENDER_MALE = "Male";
        public const string GENDER_OTHER = "Other";

        #endregion

        #region    EmailAddressTp

        public const string EMAIL_ADDRESS_TP_DEFAULT = "Default";

        #endregion

        #region    ClassificationTp

        public const string CLASSIFICATION_TP_SCHOOL_SCREEN = "SchoolScreenClassification";
        public const string CLASSIFICATION_TP_SCHOOL_SCREEN_STOP = "SchoolScreenStopTest";
        #endregion
        #region    SignificanceTp

        public const string SIGNIFICANCE_TP_NOT_MARKED = "Not marked";
        public const string SIGNIFICANCE_TP_BASELINE = "Baseline Test";
        public const string SIGNIFICANCE_TP_CURRENT_BASELINE = "Current baseline result";
        public const string SIGNIFICANCE_TP_CURRENT_BASELINE_DERIVED = "Current baseline result - Derived";
        public const string SIGNIFICANCE_TP_FOLLOW_UP = "Follow-up";
        public const string SIGNIFICANCE_TP_EXIT = "Exit";
        public const string SIGNIFICANCE_TP_SCREENING = "Screening";
        public const string SIGNIFICANCE_TP_INCONCLUSIVE = "Inconclusive";
        #endregion

        #region    TimelinePath

        public const string TIMELINE_PATH_TIME_PERIOD_DAYS = "D";
        public const string TIMELINE_PATH_TIME_PERIOD_WEEKS = "W";
        public const string TIMELINE_PATH_TIME_PERIOD_MONTHS = "M";

        #endregion

        #endregion

        #region ProfileTp

        public const string PROFILE_TP_DEFAULT = "Default";
        public const string PROFILE_TP_KIOSK = "Kiosk";
        public const string PROFILE_TP_WORLD_HEARING_DAY = "WorldHearingDay";
        public const string PROFILE_TP_OCCHEALTH = "OccHealth";
        public const string PROFILE_TP_SCHOOL_SCREEN_CAPTURE = "SchoolScreenCapture";
        public const string PROFILE_TP_SCHOOL_SCREEN_TEST = "SchoolScreenTest";
        public const string PROFILE_TP_MDRTB = "MDRTB";

        #endregion ProfileTp

        /// <summary>
        /// Accepts only identifier-shaped text: a letter or underscore, then letters, digits or
        /// underscores, anchored at both ends. "ClinicTp" and "Profile_Tp" pass, while "1Tp",
        /// "Clinic Tp", "Tp;x" and the empty string fail, and null is rejected before the regex
        /// runs. SQLite cannot bind a table name as a ? parameter, so the generic lookups splice
        /// the name into the SQL text, call this check first and return their not-found value when
        /// it fails.
        /// </summary>
        internal static bool IsSafeTableName(string lkpTable)
        {
            return lkpTable != null && Regex.IsMatch(lkpTable, "^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>
        /// Generic id lookup for any lookup table with Id and Name columns; it returns -1 when the
        /// table name is rejected.
        /// </summary>
        public static int GetLkpTpId(string lkpTable, string lkpTpName)
        {            
            if (!IsSafeTableName(lkpTable))
                return -1;

            // LOWER on both sides makes the comparison case-insensitive, but only for ASCII
            // letters, since SQLite's built-in LOWER folds nothing else; only the name is bound,
            // because the table name was checked above.
            string sql = "SELECT Id FROM " + lkpTable + " WHERE LOWER(Name)=LOWER(?)" + Query.AND_NOT_EXPIRED;

            object id = ConnectionExecuteScalar<int?>(sql, lkpTpName);
            if (id != null)
                return (int) id;
            else
                return -1;
        }

        /// <summary>
        /// Works like GetLkpTpId but matches any Name containing lkpTpName, so "hearing" can find
        /// "Hearing test".
        /// </summary>
        public static int GetSimilarLkpTpId(string lkpTable, string lkpTpName)
        {
            if (!IsSafeTableName(lkpTable))
                return -1;

            string sql = "SELECT Id FROM " + lkpTable + " WHERE LOWER(Name) like LOWER(?)" + Query.AND_NOT_EXPIRED;

            // The name is wrapped in % for LIKE, and any % or _ inside lkpTpName also acts as a
            // wildcard. An empty name becomes "%%", which matches every non-null Name. The query
            // has no ORDER BY, so when several rows match, the SQL does not fix which Id comes
            // back.
            object id = ConnectionExecuteScalar<int?>(sql, "%" + lkpTpName + "%");
            if (id != null)
                return (int)id;
            else
                return -1;
        }

        /// <summary>
        /// Reverse of GetLkpTpId: it returns "" both for a rejected table name and for an id with
        /// no row, so callers cannot tell the two cases apart. No expiry clause is added, so ids of
        /// rows that the name lookups skip still resolve.
        /// </summary>
        public static string GetLkpTpName(string lkpTable, int id)
        {
            if (!IsSafeTableName(lkpTable))
                return "";

            string sql = "SELECT Name FROM " + lkpTable + " WHERE Id=?";

            object name = ConnectionExecuteScalar<string>(sql, id);
            if (name != null)
                return (string)name;
            else
                return "";

        }

        #region    ClientValues
        /// <summary>
        /// Changes an existing row only: an UPDATE whose WHERE matches no VariableName writes
        /// nothing and inserts nothing, and this method reports no count back, so the variable must
        /// already exist in ClientValues.
        /// </summary>
        public static void UpdateClientValue(string variableName, string value)
        {
            string sql = CLIENT_VALUES_UPDATE;

            ConnectionExecute(sql, value, variableName);
        }
        /// <summary>
        /// Returns the Value of the first ClientValues row with this VariableName.
        /// </summary>
        public static string GetClientValue(string variableName)
        {
            string sql = CLIENT_VALUES_SELECT;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.ClientValues> clientVariables = conn.Query<syraTec.Data.Lkp.ClientValues>(sql, variableName);
                // ElementAt(0) throws ArgumentOutOfRangeException when no row matches, so this
                // method only works for variables known to exist; the value is read before the
                // using block disposes the connection.
                return clientVariables.ElementAt(0).Value;
            }
        }

        #endregion

        #region    PhoneNumberTp
        /// <summary>
        /// Runs the same query as GetPhoneNumberTpId and returns the scalar from
        /// ConnectionExecuteScalar&lt;int&gt; unchanged, so a missing name yields whatever that
        /// helper returns rather than the -1 of GetLkpTpId.
        /// </summary>
        public static int GetPhoneNumberTp(string phoneNumberTp)
        {
            string sql = PHONE_NUMBER_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, phoneNumberTp);
        }
        #endregion

        #region    IdentificationTp
        public static int GetIdentificationTp(string identificationTp)
        {
            string sql = IDENTIFICATION_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, identificationTp);
        }
        #endregion

        #region    Country
        /// <summary>
        /// Reverse of GetCountry: a name goes in and a Cd comes out, matched under the NOCASE and
        /// expiry clauses.
        /// </summary>
        public static string GetCountryCd(string countryName)
        {
            string sql = COUNTRY_SELECT_CD_BY_NAME;

            return ConnectionExecuteScalar<string>(sql, countryName);
        }
        #endregion

        #region    Gender
        public static int GetGenderId(string gender)
        {
            string sql = GENDER_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, gender);
        }
        #endregion

        #region    EmailAddressTp
        public static string GetEmailAddressType(int id)
        {
            string sql = EMAIL_ADDRESS_TP_SELECT_NAME_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }
        /// <summary>
        /// Reads SignificanceTp rows, ordered by Name, into the EmailAddressTp row class and keeps
        /// only each Name; sqlite-net fills the properties whose names match the selected columns,
        /// so the Name column is the one that carries through.
        /// </summary>
        public static List<string> GetSignificanceTypes()
        {
            List<string> types = new List<string>();
            string sql = SIGNIFICANCE_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.EmailAddressTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.EmailAddressTp>(sql);
            }

            // A null or empty result leaves the list empty, so callers always get a list and never
            // null; the same pattern repeats in each Get…Types method below.
            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.EmailAddressTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }
        #endregion

        #region    DeviceTp
        /// <summary>
        /// Returns every DeviceTp row the expiry clause keeps, fully mapped, in whatever order
        /// SQLite returns them, since the query has no ORDER BY.
        /// </summary>
        public static List<syraTec.Data.Lkp.DeviceTp> GetAllDeviceTps()
        {
            string sql = DEVICE_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.DeviceTp> PluginTps = new List<syraTec.Data.Lkp.DeviceTp>();
            using (SQLiteConnection conn = GetConnectionObject())
            {
                PluginTps = conn.Query<syraTec.Data.Lkp.DeviceTp>(sql);
            }

            return PluginTps;
        }
        #endregion

        /// <summary>
        /// Email type names in Name order; the list is empty when no row survives the expiry
        /// clause.
        /// </summary>
        public static List<string> GetEmailAddressTypes()
        {
            List<string> types = new List<string>();
            string sql = EMAIL_ADDRESS_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.EmailAddressTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.EmailAddressTp>(sql);
            }

            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.EmailAddressTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }

        #region    PhoneNumberTp
        /// <summary>
        /// Phone type names with no ORDER BY, so their order is whatever SQLite returns.
        /// </summary>
        public static List<string> GetPhoneNumberTypes()
        {
            List<string> types = new List<string>();
            string sql = PHONE_NUMBER_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.PhoneNumberTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.PhoneNumberTp>(sql);
            }

            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.PhoneNumberTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }

        #endregion

        #region    AddressTp
        /// <summary>
        /// Address type names; like the phone list, the query does not order them.
        /// </summary>
        public static List<string> GetAddressTypes()
        {
            List<string> types = new List<string>();
            string sql = ADDRESS_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.AddressTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.AddressTp>(sql);
            }

            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.AddressTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }

        #endregion

        #region    EmailAddressTp

        public static int GetEmailAddressTypeId(string name)
        {
            string sql = EMAIL_ADDRESS_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }

        #endregion

        #region    PhoneNumberTp

        public static int GetPhoneNumberTpId(string name)
        {
            string sql = PHONE_NUMBER_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }

        public static string GetPhoneNumberType(int id)
        {
            string sql = PHONE_NUMBER_TP_SELECT_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }
        #endregion

        #region    AddressTp

        /// <summary>
        /// Internal, unlike most lookups here; binds name to the query with the inline COLLATE
        /// NOCASE.
        /// </summary>
        internal static int GetAddressTypeId(string name)
        {
            string sql = ADDRESS_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }

        public static string GetAddressType(int id)
        {
            string sql = ADDRESS_TP_SELECT_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }
        #endregion

        #region    IdentificationTp
        /// <summary>
        /// Identification type names; there is no ORDER BY, so the order follows SQLite.
        /// </summary>
        public static List<string> GetIdentificationTypes()
        {
            List<string> types = new List<string>();
            string sql = IDENTIFICATION_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.IdentificationTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.IdentificationTp>(sql);
            }

            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.IdentificationTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }
        #endregion

        #region    AssociatedContactTp
        /// <summary>
        /// Associated-contact type names, sorted by Name in SQL.
        /// </summary>
        public static List<string> GetAssociatedContactTypes()
        {
            List<string> types = new List<string>();
            string sql = ASSOCIATED_CONTACT_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.AssociatedContactTp> results;
            using (SQLiteConnection conn = GetConnectionObject())
            {
                results = conn.Query<syraTec.Data.Lkp.AssociatedContactTp>(sql);
            }

            if (results != null && results.Count > 0)
            {
                foreach (syraTec.Data.Lkp.AssociatedContactTp r in results)
                    types.Add(r.Name);
            }

            return types;
        }
        #endregion

        #region    IdentificationTp
        public static string GetIdentificationType(int id)
        {
            string sql = IDENTIFICATION_TP_SELECT_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }
        #endregion

        #region    AssociatedContactTp

        public static string GetAssociatedContactType(int id)
        {
            string sql = ASSOCIATED_CONTACT_TP_SELECT_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }

        internal static int GetAssociatedContactTypeId(string name)
        {
            string sql = ASSOCIATED_CONTACT_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }
        #endregion

        #region    PatientInstituteTp

        /// <summary>
        /// Reads the InstituteTpName column rather than Name, which is why the generic
        /// GetLkpTpName, fixed to a Name column, would not serve PatientInstituteTp.
        /// </summary>
        public static string GetInstituteTp(int id)
        {
            string sql = PATIENT_INSTITUTE_TP_SELECT_BY_ID;

            return ConnectionExecuteScalar<string>(sql, id);
        }

        public static int GetInstituteTpId(string name)
        {
            string sql = PATIENT_INSTITUTE_TP_SELECT_ID_BY_NAME;

            int id = ConnectionExecuteScalar<int>(sql, name);
            return id;
        }

        /// <summary>
        /// Returns the AutoMessage rows for status sts whose window, counted from stsChangeDt,
        /// contains today; the query string above shows the window arithmetic. An empty list means
        /// nothing is due.
        /// </summary>
        internal static List<syraTec.Data.Lkp.AutoMessage> GetValidAutoMsgs(string sts,
            System.DateTime stsChangeDt)
        {
            string sql = AUTO_MESSAGE_SELECT_ALL_VALID;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                // stsChangeDt is passed twice because the query has one placeholder for each
                // date() bound; the order must stay sts, start, end to match the ? positions.
                return conn.Query<syraTec.Data.Lkp.AutoMessage>(sql, sts,
                    stsChangeDt, stsChangeDt);
            }
        }

        #endregion

        #region    ClinicTp
        public static int GetClinicTypeId(string name)
        {
            string sql = CLINIC_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }
        #endregion

        #region    ProfileTp
        public static int GetProfileTypeId(string name)
        {
            string sql = PROFILE_TP_SELECT_ID_BY_NAME;

            return ConnectionExecuteScalar<int>(sql, name);
        }
        #endregion

        #region    Country
        /// <summary>
        /// Returns the country name
        /// </summary>
        public static string GetCountry(string countryCd)
        {
            // Takes the first Country row for the code and returns its Name, or "" when none
            // matches; the list is read inside the using block while the connection is still open.
            string sql = COUNTRY_SELECT_BY_CD;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.Country> result = conn.Query<syraTec.Data.Lkp.Country>(sql, countryCd);
                if (result != null && result.Count > 0)
                    return result[0].Name;
                else
                    return "";
            }
        }
        #endregion

        #region    ClinicTp
        /// <summary>
        /// Same first-row-or-empty pattern as GetCountry, keyed by the ClinicTp Id.
        /// </summary>
        public static string GetClinicType(int clinicTpId)
        {
            string sql = CLINIC_TP_SELECT_BY_ID;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.ClinicTp> result = conn.Query<syraTec.Data.Lkp.ClinicTp>(sql, clinicTpId);
                if (result != null && result.Count > 0)
                    return result[0].Name;
                else
                    return "";
            }
        }
        #endregion

        #region    ProfileTp
        /// <summary>
        /// Same pattern for ProfileTp: returns "" for an unknown id.
        /// </summary>
        public static string GetProfileType(int profileTpId)
        {
            string sql = PROFILE_TP_SELECT_BY_ID;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.ProfileTp> result = conn.Query<syraTec.Data.Lkp.ProfileTp>(sql, profileTpId);
                if (result != null && result.Count > 0)
                    return result[0].Name;
                else
                    return "";
            }
        }
        #endregion

        #region    PluginTp
        /// <summary>
        /// Full PluginTp rows with Grade above zero, in Id order; the list returned is the one
        /// conn.Query produces.
        /// </summary>
        public static List<syraTec.Data.Lkp.PluginTp> GetAllPluginTps()
        {
            string sql = PLUGIN_TP_SELECT_ALL;

            List<syraTec.Data.Lkp.PluginTp> PluginTps = new List<syraTec.Data.Lkp.PluginTp>();
            using (SQLiteConnection conn = GetConnectionObject())
            {
                PluginTps = conn.Query<syraTec.Data.Lkp.PluginTp>(sql);
            }

            return PluginTps;
        }
        #endregion

        #region    PluginTp

        /// <summary>
        /// Returns null rather than "" when no row has this id, so callers must check for null
        /// before reading properties.
        /// </summary>
        public static syraTec.Data.Lkp.PluginTp GetPluginTp(int id)
        {
            string sql = PLUGIN_TP_SELECT_BY_ID;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.PluginTp> result = conn.Query<syraTec.Data.Lkp.PluginTp>(sql, id);
                if (result != null && result.Count > 0)
                    return result[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the first PluginTp whose Name matches under the NOCASE and expiry clauses, or
        /// null; with duplicate names, only the first row returned is kept.
        /// </summary>
        public static syraTec.Data.Lkp.PluginTp GetPluginTpByName(string name)
        {
            string sql = PLUGIN_TP_SELECT_BY_NAME;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.PluginTp> result = conn.Query<syraTec.Data.Lkp.PluginTp>(sql, name);
                if (result != null && result.Count > 0)
                    return result[0];
                else
                    return null;
            }
        }
        #endregion

        #region    SignificanceTp

        /// <summary>
        /// Significance name for an id, or "" when no row matches; like the other by-id reads, it
        /// adds no expiry clause.
        /// </summary>
        public static string GetSignificance(int id)
        {
            string sql = SIGNIFICANCE_TP_SELECT_BY_ID;

            using (SQLiteConnection conn = GetConnectionObject())
            {
                List<syraTec.Data.Lkp.SignificanceTp> result = conn.Query<syraTec.Data.Lkp.SignificanceTp>(sql, id);
                if (result != null && result.Count > 0)
                    return result[0].Name;
                else
                    return "";
            }
        }

        #endregion

    }
}
