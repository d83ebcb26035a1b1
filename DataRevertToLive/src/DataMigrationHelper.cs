/*
 * Rebuilds a file-based patient and test layout from database records. GetMigrationCounts and the
 * two GetDivSubdivFolderDict methods read from QueryDemogr, QueryClindat and QuerySecurity so a
 * caller can size the job and choose where records go. The Create* writers each build one XML
 * DATAPACKET for a patient from a PersonDetail or PersonMdl and write it into a folder the caller
 * supplies. The test helpers decrypt a stored data file through syraTecPlugin, copy it in as
 * "Data", and write a matching index XML plus a significance text file. Every writer skips an
 * existing target and returns false, so a second run leaves earlier output as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataLayer;
using System.IO;
using Utils;
using DataRevertToLive.Model.Demogr;
using syraTec.Data.Clindat;
using syraTecPluginManager;

namespace DataRevertToLive
{
    /// <summary>
    /// Static helpers only, with no instance state. The writers share one contract: they build the
    /// whole document in memory, write it with a single File.WriteAllText, and return true only
    /// when they created the file.
    /// </summary>
    public class DataMigrationHelper
    {
        /// <summary>
        /// Static, so one value is shared by everything in the process that uses this class; it
        /// starts as false.
        /// </summary>
        internal static bool MigrateInProgress = false;

        /// <summary>
        /// Absolute folder path ending in a backslash, so a file name can be appended to it
        /// directly.
        /// </summary>
        public const string CLIENT_PATH_IN_PROGRESS_CLINTESTS = @"c:\syraTecDotNet\ClinTests\";
        /// <summary>
        /// Complete list of FIELD elements for a tone test data file. ensureAllFieldsArePresent
        /// puts this text between &lt;FIELDS&gt; and &lt;/FIELDS&gt; in place of whatever field
        /// list the copied file had. Each entry after the first begins with six spaces, so the
        /// result has the list on one long line. Any change to a name, type or WIDTH here goes into
        /// every Data file that createTTADataFile writes after the change.
        /// </summary>
        public const string FIELDS = "<FIELD attrname=\"patient_id\" fieldtype=\"string\" WIDTH=\"32\"/>" +
"      <FIELD attrname=\"encounter_id\" fieldtype=\"string\" WIDTH=\"32\"/>" +
"      <FIELD attrname=\"soap_id\" fieldtype=\"string\" WIDTH=\"32\"/>" +
"      <FIELD attrname=\"user_id\" fieldtype=\"string\" WIDTH=\"32\"/>" +
"      <FIELD attrname=\"report_pt_name\" fieldtype=\"string\" WIDTH=\"64\"/>" +
"      <FIELD attrname=\"report_pt_surname\" fieldtype=\"string\" WIDTH=\"64\"/>" +
"      <FIELD attrname=\"report_pt_folder_number\" fieldtype=\"string\" WIDTH=\"50\"/>" +
"      <FIELD attrname=\"bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"masking_max_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"masking_max_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"masking_max_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"masking_max_air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"care_giver_interpretation\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"setup_notes\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"created_on\" fieldtype=\"dateTime\"/>" +
"      <FIELD attrname=\"ucl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"ucl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"mcl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"mcl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_bone\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_bone_left\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"min_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_mcl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_mcl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_ucl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_ucl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"device_serial_number\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"setup_settings_ini\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"setup_auto_settings_ini\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"connection_settings_ini\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"device_last_calibration_date\" fieldtype=\"date\"/>" +
"      <FIELD attrname=\"dshl_left\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"dshl_right\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"pmhl_left\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"pmhl_right\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"pta_left\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"pta_right\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"bhl\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"plh\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"age\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"lfs_left\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"lfs_right\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"hfs_left\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"hfs_right\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"category\" fieldtype=\"string\" WIDTH=\"20\"/>" +
"      <FIELD attrname=\"plh_500hz\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"plh_1khz\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"plh_2khz\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"plh_3khz\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"plh_4khz\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"care_giver_names\" fieldtype=\"string\" WIDTH=\"100\"/>" +
"      <FIELD attrname=\"care_giver_council_name\" fieldtype=\"string\" WIDTH=\"100\"/>" +
"      <FIELD attrname=\"care_giver_council_number\" fieldtype=\"string\" WIDTH=\"30\"/>" +
"      <FIELD attrname=\"patient_work_company_name\" fieldtype=\"string\" WIDTH=\"100\"/>" +
"      <FIELD attrname=\"patient_work_department_name\" fieldtype=\"string\" WIDTH=\"100\"/>" +
"      <FIELD attrname=\"patient_work_job_title\" fieldtype=\"string\" WIDTH=\"100\"/>" +
"      <FIELD attrname=\"patient_work_employee_number\" fieldtype=\"string\" WIDTH=\"30\"/>" +
"      <FIELD attrname=\"noise_air_left_int_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_left_int_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_right_int_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_right_int_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_left_int_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_left_int_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_right_int_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_right_int_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_left_ext_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_left_ext_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_right_ext_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_air_right_ext_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_left_ext_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_left_ext_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_right_ext_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_right_ext_thres_5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"presentation_stats_n\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_mean\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_std_dev\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_la_n\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_la_mean\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_la_std_dev\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_ra_n\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_ra_mean\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_ra_std_dev\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_lb_n\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_ll_mean\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_lb_std_dev\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_rb_n\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_rb_mean\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"presentation_stats_rb_std_dev\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"responses_left_air\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_right_air\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_left_bone\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_right_bone\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"cyvovia_serial_number\" fieldtype=\"string\" WIDTH=\"50\"/>" +
"      <FIELD attrname=\"AudioTympCtrl_version\" fieldtype=\"string\" WIDTH=\"10\"/>" +
"      <FIELD attrname=\"BoneVibrator_serial_number\" fieldtype=\"string\" WIDTH=\"20\"/>" +
"      <FIELD attrname=\"capturer_software_version\" fieldtype=\"string\" WIDTH=\"20\"/>" +
"      <FIELD attrname=\"bone_unmasked\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"min_bone_unmasked\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"noise_bone_bilat_int_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_bilat_int_thres5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_bilat_ext_threshold\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"noise_bone_bilat_ext_thres5db\" fieldtype=\"string\" WIDTH=\"1000\"/>" +
"      <FIELD attrname=\"responses_bilat_bone\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"setup_script\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"max_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_bone_bilat\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_green_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_orange_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_yellow_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_green_air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_orange_air_right\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_yellow_air_right\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_green_bone_bilat\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"responses_orange_bone_bilat\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_yellow_bone_bilat\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_green_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_orange_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_yellow_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_green_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_orange_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"responses_yellow_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"total_green_responses\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"total_orange_responses\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"total_yellow_responses\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"total_noise_platos\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"yellow_to_green_orange_perc\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"repeat_first_threshold_diff\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"false_positive_responses\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"total_false_pos_responses\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"total_true_pos_responses\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"false_positive_response_perc\" fieldtype=\"r8\"/>" +
"      <FIELD attrname=\"marktype_air_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_air_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_bone_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_bone_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_bone_bilat\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_ucl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_ucl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_mcl_left\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"marktype_mcl_right\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"time_closed\" fieldtype=\"dateTime\"/>" +
"      <FIELD attrname=\"time_test_started\" fieldtype=\"dateTime\"/>" +
"      <FIELD attrname=\"time_automatic_test_ended\" fieldtype=\"dateTime\"/>" +
"      <FIELD attrname=\"duration_ac_left\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"duration_ac_right\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"duration_bc_bilat\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"duration_bc_left\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"duration_bc_right\" fieldtype=\"i4\"/>" +
"      <FIELD attrname=\"setup_settings\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"log\" fieldtype=\"string\" WIDTH=\"9999\"/>" +
"      <FIELD attrname=\"patient_id_ss_no\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"patient_id_ss_country\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"patient_passport_no\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"patient_passport_country\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"macro_name\" fieldtype=\"string\" WIDTH=\"99\"/>" +
"      <FIELD attrname=\"max_masking_plato11_R\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato12_R\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato21_R\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato22_R\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato11_L\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato12_L\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato21_L\" fieldtype=\"string\" WIDTH=\"999\"/>" +
"      <FIELD attrname=\"max_masking_plato22_L\" fieldtype=\"string\" WIDTH=\"999\"/>";
        /// <summary>
        /// Fills all six counts in one call. Each test count comes from a single QueryClindat call
        /// over a set of plugin ids, so a category that spans several ids gets one combined number.
        /// </summary>
        internal static void GetMigrationCounts(out int patientCount, out int ttaTestCount, out int sdTestCount, out int srtTestCount, out int clinicalNotesCount, out int photoCount)
        {
            // Patients are counted from demographics and do not depend on any plugin id.
            patientCount = QueryDemogr.GetPatientCount();

            // Eight plugin ids are passed together, so ttaTestCount is one figure for all eight
            // rather than eight separate counts.
            ttaTestCount = QueryClindat.GetTestCountPerPluginId(new int[] { 1, 7, 14, 35, 55, 75, 76, 77 });
            // Each remaining category is a one-id query, so its count covers exactly that plugin
            // id.
            sdTestCount = QueryClindat.GetTestCountPerPluginId(new int[] { 45 });
            srtTestCount = QueryClindat.GetTestCountPerPluginId(new int[] { 65 });
            clinicalNotesCount = QueryClindat.GetTestCountPerPluginId(new int[] { 4 });
            photoCount = QueryClindat.GetTestCountPerPluginId(new int[] { 12 });
        }

        /// <summary>
        /// Finds the first usable location and returns it as a nested dictionary with exactly one
        /// division, one subdivision and that subdivision's folder list, or null if none qualifies.
        /// For example, with divisions "Default", "A" and "B", where A has no subdivisions and B
        /// has "x" (no tags) and "y" (tags t1), the result is {B: {y: [t1]}}. Search order follows
        /// the order of the lists the queries return.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, List<string>>> GetDivSubdivFolderDict()
        {
            Dictionary<string, Dictionary<string, List<string>>> divSubdivFolderDict = new Dictionary<string, Dictionary<string, List<string>>>();

            List<string> divs = QuerySecurity.GetDivisions();
            foreach (string div in divs)
            {
                // "Default" is never chosen, even when it has subdivisions with tags.
                if (div == "Default") continue;
                
                List<string> subdivs = QuerySecurity.GetSubdivisionsForDiv(div);
                // A division with a null or empty subdivision list is passed over without error.
                if (subdivs == null || subdivs.Count == 0)
                {
                    continue;
                }

                foreach (string subdiv in subdivs)
                {
                    List<string> folders = QueryDemogr.GetAllTags(div, subdiv);
                    // A subdivision only qualifies if QueryDemogr returns at least one tag for it.
                    // A null or empty list moves the search on to the next subdivision.
                    if (folders == null || folders.Count == 0)
                    {
                        continue;
                    }
                    // A new inner dictionary is built for the hit and the method returns at once,
                    // so Add can never see a duplicate key.
                    Dictionary<string, List<string>> subdivFolderDict = new Dictionary<string, List<string>>();
                    subdivFolderDict.Add(subdiv, folders);
                    divSubdivFolderDict.Add(div, subdivFolderDict);

                    return divSubdivFolderDict;
                }
            }

            // Reached only when no division other than "Default" has a subdivision with tags.
            return null;
        }

        /// <summary>
        /// Runs the same first-match search as the dictionary overload but hands back the three
        /// parts through out parameters. When nothing qualifies, it does not signal with null: div
        /// and subdiv stay empty strings and tags stays an empty list, so callers must test for
        /// those values instead.
        /// </summary>
        internal static void GetDivSubdivFolderDict(out string div, out string subdiv, out List<string> tags)
        {
            // Defaults are set first so every out parameter has a value on the path where no
            // location is found.
            div = "";
            subdiv = "";
            tags = new List<string>();

            Dictionary<string, Dictionary<string, List<string>>> divSubdivFolderDict = new Dictionary<string, Dictionary<string, List<string>>>();

            List<string> divs = QuerySecurity.GetDivisions();
            foreach (string divLocal in divs)
            {
                if (divLocal == "Default") continue;

                List<string> subdivs = QuerySecurity.GetSubdivisionsForDiv(divLocal);
                if (subdivs == null || subdivs.Count == 0)
                {
                    continue;
                }

                foreach (string subdivLocal in subdivs)
                {
                    List<string> folders = QueryDemogr.GetAllTags(divLocal, subdivLocal);
                    if (folders == null || folders.Count == 0)
                    {
                        continue;
                    }

                    // The first qualifying pair wins and the method returns at once. Later
                    // divisions and subdivisions are never queried.
                    div = divLocal;
                    subdiv = subdivLocal;
                    tags = folders;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes Patient.xml with the person's name, birth date, gender index and notes. Returns
        /// false without touching the file if it already exists. Null text values become empty
        /// attributes through getValidString.
        /// </summary>
        internal static bool CreatePatientFile(syraTec.Data.Demogr.PersonDetail person, string patientFolder)
        {
            string patientFile = Path.Combine(patientFolder, "Patient.xml");
            if (File.Exists(patientFile)) return false;

            // Taken once, so LastViewed and Created on the data row carry the same timestamp.
            string now = convertDateTime(DateTime.Now);
            string dob = "";
            // The birth date is written as an eight-digit year, month and day string with no time
            // part, matching the "date" field type declared below.
            if (person.DateOfBirth != null) dob = person.DateOfBirth.ToString("yyyyMMdd");

            StringBuilder sb = new StringBuilder();
            // Each packet has the same shape: METADATA lists the FIELDS, whose attrname values are
            // the attribute names used on each ROW, plus a PARAMS CHANGE_LOG. ROWDATA then holds
            // the rows themselves.
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Surname\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Name\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"DateOfBirth\" fieldtype=\"date\"/>");
            sb.AppendLine("<FIELD attrname=\"GenderINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("<FIELD attrname=\"Notes\" fieldtype=\"bin.hex\" SUBTYPE=\"Text\" WIDTH=\"10000\"/>");
            sb.AppendLine("<FIELD attrname=\"LastViewed\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("<FIELD attrname=\"Created\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("</FIELDS>");
            // Holds two groups of three numbers, one per ROW written below. The list writers keep
            // the same rule, with one group for each row.
            sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4 2 1 8\"/>");
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");
            // A fixed first row is always written ahead of the person's row. Its two timestamps
            // are literals in the code and do not come from the person or the clock.
            sb.AppendLine("<ROW RowState=\"5\" LastViewed=\"20150623T09:06:11148\" Created=\"20150623T09:06:11148\"/>");
            // The person's row carries RowState 12, unlike the fixed row above. Every text value
            // goes through getValidString, so a null property becomes an empty attribute rather
            // than the text "null" or an exception.
            sb.AppendLine("<ROW RowState=\"12\" Surname=\"" + getValidString(person.Surname) + "\" Name=\"" + getValidString(person.Name) + "\" DateOfBirth=\"" + dob + "\" GenderINDEX=\"" + getValidString(person.GenderId.ToString()) + "\" Notes=\"" + getValidString(person.Notes) + "\" LastViewed=\"" + now + "\" Created=\"" + now + "\"/>");
            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(patientFile, sb.ToString());
            return true;
        }

        /// <summary>
        /// Maps null to an empty string and escapes any other string for use inside a quoted XML
        /// attribute: ampersands, angle brackets, quotes and line breaks become entities.
        /// </summary>
        private static string getValidString(string str)
        {
            return str == null ? "" : System.Security.SecurityElement.Escape(str).Replace("\r", "&#13;").Replace("\n", "&#10;");
        }

        private static string convertDateTime(DateTime dt)
        {
            // Produces a date, a literal T, then a time on the 24-hour clock with milliseconds run
            // straight onto the seconds with no separator: 14:05:07.123 becomes "14:05:07123".
            return dt.ToString("yyyyMMdd") + "T" + dt.ToString("HH:mm:ssfff");
        }

        /// <summary>
        /// Writes Patient1.xml with the work details, always as one row. It never overwrites an
        /// existing file. The now and dob values it computes are not written to the packet.
        /// </summary>
        internal static bool CreatePatient1File(syraTec.Data.Demogr.PersonDetail person, string patientFolder)
        {
            string patient1File = Path.Combine(patientFolder, "Patient1.xml");
            if (File.Exists(patient1File)) return false;

            string now = convertDateTime(DateTime.Now);
            string dob = "";
            if (person.DateOfBirth != null) dob = person.DateOfBirth.ToString("yyyyMMdd");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Company\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Department\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"JobTitle\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"EmployeeNumber\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("</FIELDS>");
            sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");
            // Each of the four work fields goes through getValidString, so missing values appear
            // as empty attributes.
            sb.AppendLine("<ROW RowState=\"4\" Company=\"" + getValidString(person.Company) + "\" Department=\"" + getValidString(person.Department) + "\" JobTitle=\"" + getValidString(person.JobTitle) + "\" EmployeeNumber=\"" + getValidString(person.EmployeeNumber) + "\"/>");
            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(patient1File, sb.ToString());
            return true;
        }

        /// <summary>
        /// Writes Patient2.xml holding at most one value for each of four identification codes.
        /// person.Identifications must not be null, because FirstOrDefault throws
        /// ArgumentNullException on a null source.
        /// </summary>
        internal static bool CreatePatient2File(PersonMdl person, string patientFolder)
        {
            string patient2File = Path.Combine(patientFolder, "Patient2.xml");
            if (File.Exists(patient2File)) return false;

            // Codes are compared as strings. If several identifications share a code, only the
            // first in list order is used.
            Identification id_ss = person.Identifications.FirstOrDefault(i => i.IdentificationType == "2");
            Identification id_ss_country = person.Identifications.FirstOrDefault(i => i.IdentificationType == "10");
            Identification id_pp = person.Identifications.FirstOrDefault(i => i.IdentificationType == "3");
            Identification id_pp_country = person.Identifications.FirstOrDefault(i => i.IdentificationType == "11");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"ID_SS\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"ID_SS_Country_index\" fieldtype=\"string\" WIDTH=\"3\"/>");
            sb.AppendLine("<FIELD attrname=\"Passport\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Passport_Country_index\" fieldtype=\"string\" WIDTH=\"3\"/>");
            sb.AppendLine("</FIELDS>");
            sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");
            sb.Append("<ROW RowState=\"4\" ");
            // An attribute is written only when its code was found, so a missing identification
            // leaves that attribute out instead of writing it empty. The Id values are escaped
            // through getValidString.
            if (id_ss != null)                  sb.Append("ID_SS =\"" + getValidString(id_ss.Id) + "\" ");
            if (id_ss_country != null)          sb.Append("ID_SS_Country_index =\"" + getValidString(id_ss_country.Id) + "\" ");
            if (id_pp != null)                  sb.Append("Passport =\"" + getValidString(id_pp.Id) + "\" ");
            if (id_pp_country != null)          sb.Append("Passport_Country_index =\"" + getValidString(id_pp_country.Id) + "\" ");
            // Appended without a line break, so the ROW element and the closing ROWDATA tag end up
            // on the same line.
            sb.Append("/>");
            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(patient2File, sb.ToString());
            return true;
        }

        /// <summary>
        /// Writes Addresses.xml with one row per address, or one placeholder row when there are
        /// none. It never overwrites an existing file.
        /// </summary>
        internal static bool CreateAddressFile(PersonMdl personMdl, string patientFolder)
        {
            string addressesFile = Path.Combine(patientFolder, "Addresses.xml");
            if (File.Exists(addressesFile)) return false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Lines\" fieldtype=\"bin.hex\" SUBTYPE=\"Text\" WIDTH=\"500\"/>");
            sb.AppendLine("<FIELD attrname=\"City\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Province\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Zip\" fieldtype=\"string\" WIDTH=\"20\"/>");
            sb.AppendLine("<FIELD attrname=\"CountryINDEX\" fieldtype=\"string\" WIDTH=\"3\"/>");
            sb.AppendLine("<FIELD attrname=\"AddressTypeINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("</FIELDS>");

            // The CHANGE_LOG has one group of three numbers per row. For three addresses the loop
            // builds " 1 0 4 2 0 4 3 0 4", with a leading space. The empty case writes "1 0 4" for
            // its single placeholder row, so the count still matches.
            if (personMdl.Addresses == null || personMdl.Addresses.Count == 0) sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            else
            {
                sb.Append("<PARAMS CHANGE_LOG=\"");
                // The counter starts at 1 and rises by one per address, giving the first number of
                // each group.
                int i = 1;
                foreach (Address address in personMdl.Addresses)
                {
                    sb.Append(" " + (i) + " 0 4");
                    i++;
                }
                sb.AppendLine("\"/>");
            }
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");

            // With no addresses, a single row that has only AddressTypeINDEX 5 is still written,
            // so the packet is never empty.
            if (personMdl.Addresses == null || personMdl.Addresses.Count == 0) sb.AppendLine("<ROW RowState=\"4\" AddressTypeINDEX=\"5\"/>");
            else
            {
                foreach (Address address in personMdl.Addresses)
                {
                    // City is folded into the Lines text after a space. Lines "L" and City "C"
                    // give "L C", and a null City gives "L " with a trailing space. The declared
                    // City, Province, Zip and CountryINDEX attributes are therefore not written.
                    string addressFieldString = getValidString(address.Lines) + " " + getValidString(address.City);
                    // AddressType is inserted through its string conversion, without the null
                    // mapping used for the text fields.
                    sb.AppendLine("<ROW RowState=\"4\" Lines=\"" + addressFieldString + "\" AddressTypeINDEX=\"" + address.AddressType + "\"/>");
                }
            }

            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(addressesFile, sb.ToString());

            return true;
        }

        /// <summary>
        /// Writes AssociatedContacts.xml, building its CHANGE_LOG and rows the same way as the
        /// address writer. It never overwrites an existing file.
        /// </summary>
        internal static bool CreateAssosiatedContactsFile(PersonMdl personMdl, string patientFolder)
        {
            string associatedContactsFile = Path.Combine(patientFolder, "AssociatedContacts.xml");
            if (File.Exists(associatedContactsFile)) return false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Name\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Phone1\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"Phone2\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"Email\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"Notes\" fieldtype=\"bin.hex\" SUBTYPE=\"Text\" WIDTH=\"10000\"/>");
            sb.AppendLine("<FIELD attrname=\"AssociatedContactTypesINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("</FIELDS>");

            // One group of three numbers per contact, counted from 1. With no contacts, a single
            // group "1 0 4" is written for the placeholder row.
            if (personMdl.AssociatedContacts == null || personMdl.AssociatedContacts.Count == 0) sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            else
            {
                sb.Append("<PARAMS CHANGE_LOG=\"");
                int i = 1;
                foreach (AssociatedContact associatedContact in personMdl.AssociatedContacts)
                {
                    sb.Append(" " + (i) + " 0 4");
                    i++;
                }
                sb.AppendLine("\"/>");
            }
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");

            // Placeholder used when there are no contacts: a row with only
            // AssociatedContactTypesINDEX 6.
            if (personMdl.AssociatedContacts == null || personMdl.AssociatedContacts.Count == 0) sb.AppendLine("<ROW RowState=\"4\" AssociatedContactTypesINDEX=\"6\"/>");
            else
            {
                foreach (AssociatedContact associatedContact in personMdl.AssociatedContacts)
                {
                    // One row per contact, in list order, with the contact type as its index
                    // attribute.
                    sb.AppendLine("<ROW RowState=\"4\" Name=\"" + getValidString(associatedContact.Name) + "\" Phone1=\"" + getValidString(associatedContact.Phone1) + "\" Phone2=\"" + getValidString(associatedContact.Phone2) + "\" Email=\"" + getValidString(associatedContact.Email) + "\" Notes=\"" + getValidString(associatedContact.Notes) + "\" AssociatedContactTypesINDEX=\"" + associatedContact.AssociatedContactType + "\"/>");
                }
            }

            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(associatedContactsFile, sb.ToString());

            return true;
        }

        /// <summary>
        /// Writes EmailAddresses.xml with one row per email address, or one placeholder row when
        /// there are none. It never overwrites an existing file.
        /// </summary>
        internal static bool CreateEmailAddressesFile(PersonMdl personMdl, string patientFolder)
        {
            string emailFile = Path.Combine(patientFolder, "EmailAddresses.xml");
            if (File.Exists(emailFile)) return false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"EmailAddress\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"EmailAddressTypeINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("</FIELDS>");

            // Builds the CHANGE_LOG the same way as the address writer: " 1 0 4 2 0 4" for two
            // emails, or "1 0 4" when there are none.
            if (personMdl.Emails == null || personMdl.Emails.Count == 0) sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            else
            {
                sb.Append("<PARAMS CHANGE_LOG=\"");
                int i = 1;
                foreach (EmailAddress emailAdderss in personMdl.Emails)
                {
                    sb.Append(" " + (i) + " 0 4");
                    i++;
                }
                sb.AppendLine("\"/>");
            }
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");

            // Placeholder used when there are no emails: a row with only EmailAddressTypeINDEX 3.
            if (personMdl.Emails == null || personMdl.Emails.Count == 0) sb.AppendLine("<ROW RowState=\"4\" EmailAddressTypeINDEX=\"3\"/>");
            else
            {
                foreach (EmailAddress emailAddress in personMdl.Emails)
                {
                    // Both the address text and the type go through getValidString, so a null type
                    // becomes an empty index attribute.
                    sb.AppendLine("<ROW RowState=\"4\" EmailAddress=\"" + getValidString(emailAddress.EmailAddr) + "\" EmailAddressTypeINDEX=\"" + getValidString(emailAddress.EmailAddressType) + "\"/>");
                }
            }

            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(emailFile, sb.ToString());

            return true;
        }

        /// <summary>
        /// Writes Identifications.xml with every identification, unlike Patient2.xml, which keeps
        /// only the first of four codes. It never overwrites an existing file.
        /// </summary>
        internal static bool CreateIdentificationsFile(PersonMdl personMdl, string patientFolder)
        {
            string identificationsFile = Path.Combine(patientFolder, "Identifications.xml");
            if (File.Exists(identificationsFile)) return false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"ID\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"IdentificationINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("</FIELDS>");

            // One group of three numbers per identification, counted from 1, or "1 0 4" when the
            // list is null or empty.
            if (personMdl.Identifications == null || personMdl.Identifications.Count == 0) sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            else
            {
                sb.Append("<PARAMS CHANGE_LOG=\"");
                int i = 1;
                foreach (Identification identification in personMdl.Identifications)
                {
                    sb.Append(" " + (i) + " 0 4");
                    i++;
                }
                sb.AppendLine("\"/>");
            }
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");

            // Placeholder used when there are no identifications: a row with only
            // IdentificationINDEX 2.
            if (personMdl.Identifications == null || personMdl.Identifications.Count == 0) sb.AppendLine("<ROW RowState=\"4\" IdentificationINDEX=\"2\"/>");
            else
            {
                foreach (Identification identification in personMdl.Identifications)
                {
                    // The Id is null-mapped through getValidString, but IdentificationType is
                    // written as it is.
                    sb.AppendLine("<ROW RowState=\"4\" ID=\"" + getValidString(identification.Id) + "\" IdentificationINDEX=\"" + identification.IdentificationType + "\"/>");
                }
            }

            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(identificationsFile, sb.ToString());

            return true;
        }

        /// <summary>
        /// Decrypts the note's stored data file and copies the result into testFolder under the
        /// fixed name "Data". It returns false when "Data" already exists and throws when
        /// decryption yields no path.
        /// </summary>
        internal static bool createNoteDataFile(ClinicalTestDetail test, string testFolder)
        {
            // Decryption runs before the existence check, so it happens even on calls that end up
            // returning false.
            string dataFileDecrypted = syraTecPlugin.UnzipSyratecFile(test.ClinicalDataFilePath);
            // A null, empty or whitespace result from the plugin is treated as failure and stops
            // the migration of this test with an exception naming the source path.
            if (string.IsNullOrWhiteSpace(dataFileDecrypted)) throw new Exception("Could not decrypt file at " + test.ClinicalDataFilePath);
            string destFile = Path.Combine(testFolder, "Data");
            if (File.Exists(destFile)) return false;
            // This copy does not overwrite. The existence check just above keeps it from throwing
            // when "Data" is already present.
            File.Copy(dataFileDecrypted, destFile);

            return true;
        }

        /// <summary>
        /// Writes the per-test index XML for a note into clinicalDataFolder, then its significance
        /// file. Both steps happen only when the index XML did not exist before.
        /// </summary>
        internal static bool createNoteTestXml(ClinicalTestDetail test, string clinicalDataFolder)
        {
            // The file name is the test id string as returned by
            // Tools.ConvertGuidStringRemoveDashes, followed by ".xml". The same name is reused
            // below to derive the significance file.
            string testFile = Path.Combine(clinicalDataFolder, Tools.ConvertGuidStringRemoveDashes(test.ClinicalTestId.ToString()) + ".xml");
            if (File.Exists(testFile)) return false;

            // Created keeps the test's original creation time. LastViewed is stamped with the
            // migration time.
            string created = convertDateTime(test.DateCreated);
            string lastViewed = convertDateTime(DateTime.Now);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Created\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("<FIELD attrname=\"LastViewed\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("<FIELD attrname=\"CreatedByHCPRegBody\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"CreatedByHCPRegBodyNo\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"ImportanceFlagINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("<FIELD attrname=\"EditorName\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"ViewerName\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"NoteName\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"ClinicalNoteXMLData\" fieldtype=\"string\" WIDTH=\"9999\"/>");
            sb.AppendLine("</FIELDS>");
            sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");
            // Empty or whitespace registration values are written as "None". Editor, viewer and
            // note names are fixed for every note, ClinicalNoteXMLData is always empty, and no
            // ImportanceFlagINDEX attribute is written here.
            sb.AppendLine("<ROW RowState=\"4\" Created=\"" + created + "\" LastViewed=\"" + lastViewed + "\" CreatedByHCPRegBody=\""+ (String.IsNullOrWhiteSpace(test.CreatedByHCPRegBody) ? "None" : getValidString(test.CreatedByHCPRegBody)) + "\" CreatedByHCPRegBodyNo=\""+ (String.IsNullOrWhiteSpace(test.CreatedByHCPRegBodyNo) ? "None" : getValidString(test.CreatedByHCPRegBodyNo))+ "\" EditorName=\"com_belvadex_noteeditorgeneral.ocx\" ViewerName=\"com_belvadex_noteviewergeneral.ocx\" NoteName=\"General notes\" ClinicalNoteXMLData=\"\"/>");
            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(testFile, sb.ToString());

            // The significance file name is the full index file name with " Significance.txt"
            // appended, so both sit side by side in clinicalDataFolder.
            string significanceFile = Path.Combine(clinicalDataFolder, Tools.ConvertGuidStringRemoveDashes(test.ClinicalTestId.ToString()) + ".xml Significance.txt");
            // Any earlier significance file is removed. Notes always get "0" here, while tone
            // tests take their value from the test.
            if (File.Exists(significanceFile)) File.Delete(significanceFile);
            File.WriteAllText(significanceFile, "0");

            return true;
        }

        /// <summary>
        /// Does the same decrypt and copy as createNoteDataFile, then rewrites the copied file's
        /// field list. The rewrite only runs on a freshly copied file, so an existing "Data" file
        /// is neither replaced nor patched.
        /// </summary>
        internal static bool createTTADataFile(ClinicalTestDetail test, string testFolder)
        {
            string dataFileDecrypted = syraTecPlugin.UnzipSyratecFile(test.ClinicalDataFilePath);
            // Failure to decrypt throws before any file is created in testFolder.
            if(string.IsNullOrWhiteSpace(dataFileDecrypted)) throw new Exception("Could not decrypt file at " + test.ClinicalDataFilePath);
            string destFile = Path.Combine(testFolder, "Data");
            if (File.Exists(destFile)) return false;
            File.Copy(dataFileDecrypted, destFile);
            // Must follow the copy, because it edits the destination file in place.
            ensureAllFieldsArePresent(destFile);
            return true;
        }

        private static void ensureAllFieldsArePresent(string dataFilePath)
        {
            // Replace <FIELDS> ..... <FIELD> with <FIELDS> .... (complete template) .... <FIELD>
            string dataFileContent = File.ReadAllText(dataFilePath);
            // Both tags must be present, with <FIELDS> coming first. For "<FIELDS>abc</FIELDS>",
            // start is 0 and end is 11, so Substring(8, 3) takes "abc". The 8 is the length of
            // "<FIELDS>".
            int fieldsStartIndex = dataFileContent.IndexOf("<FIELDS>");
            int fieldsEndIndex = dataFileContent.IndexOf("</FIELDS>");
            string fieldsContent = dataFileContent.Substring(fieldsStartIndex + 8, fieldsEndIndex - fieldsStartIndex - 8);
            // Replace swaps every occurrence of the old field text anywhere in the file, not only
            // the one between the tags. If the old list is empty, string.Replace throws
            // ArgumentException, because its search value cannot be empty.
            dataFileContent = dataFileContent.Replace(fieldsContent, FIELDS);

            File.WriteAllText(dataFilePath, dataFileContent);
        }

        /// <summary>
        /// Takes a file path, not a folder path, and creates that file's parent directory.
        /// Directory.CreateDirectory also creates any missing folders above it.
        /// </summary>
        public static void CreateDirectoryIfNotExists(string fileName)
        {
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
        }

        /// <summary>
        /// Writes the per-test index XML for a tone test, then its significance file. It follows
        /// createNoteTestXml step for step, except for the fixed editor, viewer and note names and
        /// an explicit ImportanceFlagINDEX of 0.
        /// </summary>
        internal static bool createTTATestXml(ClinicalTestDetail test, string clinicalDataFolder)
        {
            string testFile = Path.Combine(clinicalDataFolder, Tools.ConvertGuidStringRemoveDashes(test.ClinicalTestId.ToString()) + ".xml");
            // An existing index file ends the call before anything is written, so the significance
            // file is left as it is too.
            if (File.Exists(testFile)) return false;

            string created = convertDateTime(test.DateCreated);
            string lastViewed = convertDateTime(DateTime.Now);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
            sb.AppendLine("<FIELDS>");
            sb.AppendLine("<FIELD attrname=\"Created\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("<FIELD attrname=\"LastViewed\" fieldtype=\"dateTime\"/>");
            sb.AppendLine("<FIELD attrname=\"CreatedByHCPRegBody\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"CreatedByHCPRegBodyNo\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"ImportanceFlagINDEX\" fieldtype=\"i4\"/>");
            sb.AppendLine("<FIELD attrname=\"EditorName\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"ViewerName\" fieldtype=\"string\" WIDTH=\"100\"/>");
            sb.AppendLine("<FIELD attrname=\"NoteName\" fieldtype=\"string\" WIDTH=\"50\"/>");
            sb.AppendLine("<FIELD attrname=\"ClinicalNoteXMLData\" fieldtype=\"string\" WIDTH=\"9999\"/>");
            sb.AppendLine("</FIELDS>");
            sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");
            // The editor and viewer names and the note name are constants for every tone test.
            // Empty registration values become "None", as in the note index file.
            sb.AppendLine("<ROW RowState=\"4\" Created=\"" + created + "\" LastViewed=\"" + lastViewed + "\" CreatedByHCPRegBody=\"" + (String.IsNullOrWhiteSpace(test.CreatedByHCPRegBody) ? "None" : getValidString(test.CreatedByHCPRegBody)) + "\" CreatedByHCPRegBodyNo=\"" + (String.IsNullOrWhiteSpace(test.CreatedByHCPRegBodyNo) ? "None" : getValidString(test.CreatedByHCPRegBodyNo)) + "\" ImportanceFlagINDEX=\"0\" EditorName=\"com_belvadex_audiometerpuretonemanual.ocx\" ViewerName=\"com_belvadex_audiometerpuretoneviewer.ocx\" NoteName=\"Cyvovia Tone Threshold audiometry test\" ClinicalNoteXMLData=\"\"/>");
            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(testFile, sb.ToString());

            // Same naming rule as the note significance file: the index file name plus "
            // Significance.txt".
            string significanceFile = Path.Combine(clinicalDataFolder, Tools.ConvertGuidStringRemoveDashes(test.ClinicalTestId.ToString()) + ".xml Significance.txt");
            if (File.Exists(significanceFile)) File.Delete(significanceFile);
            // Unlike notes, the significance value is the test's SignificanceTpId written as text.
            File.WriteAllText(significanceFile, test.SignificanceTpId.ToString());

            return true;
        }

        /// <summary>
        /// Writes PhoneNumbers.xml with one row per number, or one placeholder row when there are
        /// none, using the same CHANGE_LOG counting as the other list writers. It never overwrites
        /// an existing file.
        /// </summary>
        internal static bool CreatePhoneNumbersFile(PersonMdl personMdl, string patientFolder)
        {
            string phonesFile = Path.Combine(patientFolder, "PhoneNumbers.xml");
            if (File.Exists(phonesFile)) return false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DATAPACKET Version=\"2.0\">");
            sb.AppendLine("<METADATA>");
                sb.AppendLine("<FIELDS>");
                sb.AppendLine("<FIELD attrname=\"PhoneNumber\" fieldtype=\"string\" WIDTH=\"50\"/>");
                sb.AppendLine("<FIELD attrname=\"PhoneNumberINDEX\" fieldtype=\"i4\"/>");
                sb.AppendLine("</FIELDS>");

                // One group of three numbers per phone, counted from 1. For two phones this builds
                // " 1 0 4 2 0 4", or "1 0 4" when there are none.
                if (personMdl.PhoneNumbers == null || personMdl.PhoneNumbers.Count == 0) sb.AppendLine("<PARAMS CHANGE_LOG=\"1 0 4\"/>");
                else
                {
                    sb.Append("<PARAMS CHANGE_LOG=\"");
                    int i = 1;
                    foreach (PhoneNumber phone in personMdl.PhoneNumbers)
                    {
                        sb.Append(" " + (i) + " 0 4");
                        i++;
                    }
                    sb.AppendLine("\"/>");
                }
            sb.AppendLine("</METADATA>");
            sb.AppendLine("<ROWDATA>");

                // Placeholder used when there are no phone numbers: a row with only
                // PhoneNumberINDEX 8.
                if (personMdl.PhoneNumbers == null || personMdl.PhoneNumbers.Count == 0) sb.AppendLine("<ROW RowState=\"4\" PhoneNumberINDEX=\"8\"/>");
                else
                {
                    foreach (PhoneNumber phone in personMdl.PhoneNumbers)
                    {
                        // The number is null-mapped through getValidString. PhoneNumberType is
                        // inserted through its string conversion.
                        sb.AppendLine("<ROW RowState=\"4\" PhoneNumber=\"" + getValidString(phone.PhoneNo) + "\" PhoneNumberINDEX=\"" + phone.PhoneNumberType + "\"/>");
                    }
                }

            sb.AppendLine("</ROWDATA>");
            sb.AppendLine("</DATAPACKET>");

            File.WriteAllText(phonesFile, sb.ToString());

            return true;
        }
    }
}
