/*
 * Reads and writes ClinicalTestDetail rows, plus AIDetail rows, through SQLite-net. Each method
 * opens its own connection from GetConnectionObject and disposes it before returning. The SQL
 * lives in static strings built from the base class's fragments, and callers bind values in order
 * to the ? placeholders, while plugin-type filters are appended as literal integer lists. A test
 * begins as a ClinicalTest parent plus a detail row with TestCompletedInd false. Readers split on
 * that flag, and a significance change inserts a new detail row for the same ClinicalTestId rather
 * than updating the old one. Division and subdivision scoping comes from AppManager's current
 * values at the moment of each call.
 */
using syraTec.Data.Clindat;
using syraTec.Data.Lkp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utils
{
    /// <summary>
    /// Holds static helpers only; it relies on the inherited GetConnectionObject,
    /// ConnectionExecuteScalar and SQL fragments such as NOCASE and AND_NOT_EXPIRED.
    /// </summary>
    public class QueryClindat: Query
    {
        #region queries

        /// <summary>
        /// Binds one value, the patient id, and keeps only completed rows, newest DateCreated
        /// first.
        /// </summary>
        public static string CLINICAL_DATA_TEST_SELECT_FOR_PATIENT = "SELECT * FROM ClinicalTestDetail WHERE PatientId=?" + NOCASE + " AND TestCompletedInd=1" + AND_NOT_EXPIRED + " ORDER BY DateCreated DESC";

        /// <summary>
        /// Returns an id of any non-expired detail row, completed or not, so ClinicalTestExists
        /// also sees incomplete tests.
        /// </summary>
        public static string CLINICAL_DATA_TEST_SELECT_FOR_CLINICAL_TEST_ID = "Select id from clinicaltestdetail where clinicaltestid=?" + NOCASE + AND_NOT_EXPIRED;
        public static string CLINICAL_DATA_TEST_DETAIL_FOR_CLINICAL_TEST_ID = "Select * from clinicaltestdetail where clinicaltestid=? " + NOCASE + " and TestCompletedInd=1" + AND_NOT_EXPIRED;
        /// <summary>
        /// Differs from the query above only by TestCompletedInd=0, so a given detail row is
        /// matched by exactly one of the two.
        /// </summary>
        public static string CLINICAL_DATA_TEST_DETAIL_FOR_INCOMPLETE_TEST_ID = "Select * from clinicaltestdetail where clinicaltestid=? " + NOCASE + " and TestCompletedInd=0" + AND_NOT_EXPIRED;
        public static string CLINICAL_TEST_DETAIL_COMPLETED_TEST = "Select id from clinicaltestdetail where clinicaltestid=?" + NOCASE + AND_NOT_EXPIRED + " and testcompletedind=1";

        /// <summary>
        /// Binds division then subdivision, in that order, and caps the result at the six newest
        /// completed tests.
        /// </summary>
        public static string CLINICAL_DATA_RECENT_TEST_LIST = "SELECT * FROM ClinicalTestDetail WHERE Division=? AND Subdivision=? AND TestCompletedInd=1 " + AND_NOT_EXPIRED + " ORDER BY DateCreated DESC LIMIT 6";
        /// <summary>
        /// Takes a third bound value matched against AudCrCmp, so the parameter array must carry
        /// three values.
        /// </summary>
        public static string CLINICAL_DATA_RECENT_TEST_LIST_FOR_INSTALLATION = "SELECT * FROM ClinicalTestDetail WHERE Division=? AND Subdivision=? AND TestCompletedInd=1 AND AudCrCmp=? " + NOCASE + AND_NOT_EXPIRED + " ORDER BY DateCreated DESC LIMIT 6";

        private static string AI_DETAIL_SELECT_FOR_TEST = "SELECT * FROM AIDetail WHERE ClinicalTestId=?" + NOCASE + AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;
        /// <summary>
        /// Takes four positional values: division, subdivision, then the inclusive lower and upper
        /// DateCreated bounds; callers append a PluginTpId filter after it.
        /// </summary>
        public static string TEST_COUNT_BY_DATES_DIV_SUBDIV = "SELECT count(id) FROM clinicaltestdetail WHERE Division=? AND Subdivision=? AND TestCompletedInd=1 and DateCreated >= ? and DateCreated <= ? " + AND_NOT_EXPIRED;
        /// <summary>
        /// Has no placeholders; the PluginTpId IN list is concatenated onto it at call time.
        /// </summary>
        public static string TEST_COUNT_BY_PLUGIN_ID = "SELECT count(id) FROM clinicaltestdetail WHERE TestCompletedInd=1" + AND_NOT_EXPIRED;
        public static string TEST_ID_BY_PLUGIN_ID = "SELECT ClinicalTestId FROM clinicaltestdetail WHERE TestCompletedInd=1" + AND_NOT_EXPIRED;

        public static string CLINICALTESTDETAIL_GET_TEST_IDS_FOR_DATESPAN = "SELECT ClinicalTestId FROM clinicaltestdetail WHERE Division=? AND Subdivision=? AND TestCompletedInd=1 and DateCreated >= ? and DateCreated <= ? " + Query.AND_NOT_EXPIRED;
        #endregion

        /// <summary>
        /// Gets a list of tests the patient has done
        /// </summary>
        /// <param name="personId">The patient's id</param>
        /// <returns>A List of tests</returns>
        public static List<ClinicalTestDetail> GetTestsForPatient(Guid personId)
        {
            string query = CLINICAL_DATA_TEST_SELECT_FOR_PATIENT;
            object[] parameters = { personId };

            List<ClinicalTestDetail> result = null;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                result = conn.Query<ClinicalTestDetail>(query, parameters);
            }
            return result;
        }

        /// <summary>
        /// Gets the recen most tests for the division/subdivision
        /// </summary>
        public static List<ClinicalTestDetail> GetRecentTests(string installationId = "")
        {
            // A null, empty or whitespace-only installation id takes the branch that does not
            // filter on AudCrCmp.
            if (string.IsNullOrWhiteSpace(installationId))
            {
                string query = CLINICAL_DATA_RECENT_TEST_LIST;
                object[] parameters = { AppManager.CurrentDivision, AppManager.CurrentSubdivision };

                List<ClinicalTestDetail> result = null;
                using (SQLite.SQLiteConnection conn = GetConnectionObject())
                {
                    result = conn.Query<ClinicalTestDetail>(query, parameters);
                }
                return result;
            }
            else
            {
                string query = CLINICAL_DATA_RECENT_TEST_LIST_FOR_INSTALLATION;
                object[] parameters = { AppManager.CurrentDivision, AppManager.CurrentSubdivision, installationId };

                List<ClinicalTestDetail> result = null;
                using (SQLite.SQLiteConnection conn = GetConnectionObject())
                {
                    result = conn.Query<ClinicalTestDetail>(query, parameters);
                }
                return result;
            }
        }

        

        /// <summary>
        /// Insert a clinical data test entry and a clinical data 
        /// detail entry for that test.
        /// </summary>
        public static void InsertIncompleteClinicalTestEntry(
            Guid patientId,
            Guid clinicalDataTestId,
            string registeredCouncil,
            string registrationNumber,
            string registeredName,
            string reportPtName,
            int patientAge,
            PluginTp pluginTp,
            int selectedSignificanceTp,
            string clinicalDataFilePath)
        {
            ClinicalTest clinicalTest = new ClinicalTest
            {
                Id = clinicalDataTestId,
                Division = AppManager.CurrentDivision,
                SubDivision = AppManager.CurrentSubdivision
            };
            // Filled before the insert so the parent row carries the same kind of audit fields as
            // the detail row created below.
            clinicalTest = (ClinicalTest)AppManager.PopulateAudCrFields(clinicalTest);

            ClinicalTestDetail clinicalTestDetail;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                //insert the new 'parent' object into the database
                //this needs to be done first because of the foreign key constraint on the clinical test detail object
                conn.Insert(clinicalTest);
            }

            // Gets a fresh row Id, while ClinicalTestId links it to the parent inserted above; the
            // plugin's editor, viewer and name are copied in, so later changes to the plugin type
            // do not alter this row.
            clinicalTestDetail = new ClinicalTestDetail
            {
                Id = Guid.NewGuid(),
                ClinicalTestId = clinicalDataTestId,
                PatientId = patientId,
                DateCreated = DateTime.Now,
                CreatedByHCPRegBody = registeredCouncil,
                CreatedByHCPRegBodyNo = registrationNumber,
                CreatedByHCPRegBodyName = registeredName,
                ReportPtName = reportPtName,
                PatientAge = patientAge,
                PluginTpId = pluginTp.Id,
                EditorName = pluginTp.EditorName,
                ViewerName = pluginTp.ViewerName,
                NoteName = pluginTp.Name,
                Division = AppManager.CurrentDivision,
                SubDivision = AppManager.CurrentSubdivision,
                AITp = AppManager.CurrentAITp,
                InterpretedFlag = false,
                TestCompletedInd = false,
                SignificanceTpId = selectedSignificanceTp,
                ClinicalDataFilePath = clinicalDataFilePath
            };

           
            clinicalTestDetail = (ClinicalTestDetail)AppManager.PopulateAudCrFields(clinicalTestDetail);
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                // Now insert the child into the database, but make sure the TestCompletedInd is false.
                conn.Insert(clinicalTestDetail);
            }
        }
    
        /// <summary>
        /// Returns ai for test if one exists, otherwise null
        /// </summary>
        /// <param name="clinicalTestId">The test we want ai for</param>
        /// <returns>Ai if there is one, otherwise null</returns>
        public static AIDetail GetAiForTest(Guid clinicalTestId)
        {
            string query = AI_DETAIL_SELECT_FOR_TEST;
            object[] parameters = { clinicalTestId };
            
            // Any returned rows are reduced to the first one, which comes out on top because of
            // the ORDER_BY_AUDCRDT_DESC fragment in the query.
            List<AIDetail> result=null;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                result=conn.Query<AIDetail>(query, parameters);
            }

            if (result != null && result.Count > 0)
                return result[0];
            else
                return null;
        }

        /// <summary>
        /// Checks if test for clinical data test id already exists in the db
        /// </summary>
        /// <param name="clinicalTestId">The clinical test id</param>
        /// <returns>true if it exists</returns>
        public static bool ClinicalTestExists(Guid clinicalTestId)
        {
            string query = CLINICAL_DATA_TEST_SELECT_FOR_CLINICAL_TEST_ID;
            object[] parameters = { clinicalTestId };

            // A Guid.Empty result is read as no matching row, which makes an empty Guid id the
            // same as an absent test.
            Guid testId = ConnectionExecuteScalar<Guid>(query, parameters);
            return testId != Guid.Empty;
        }

        /// <summary>
        /// Copies the current detail row, gives it a new significance and optional note, inserts
        /// the copy as a new row, and then hands the ClinicalTestId to ExpireAllExceptLatest.
        /// </summary>
        public static void ChangeSignificance(Guid clinicalTestId, string newSignificance,  string note="")
        {    
            // Completed rows are tried first, so when both kinds exist for one ClinicalTestId the
            // completed one is the row that gets copied.
            ClinicalTestDetail test = GetTestDetail(clinicalTestId);
            ClinicalTestDetail ctd;
            
            //check if the test is incomplete.  This happens only when editing an incomplete test, and the user changes the 
            //significance from the initial save
            if (test == null)
            {
                ctd = GetIncompleteTestDetail(clinicalTestId); //try to get incomplete test

                // Returns silently when neither lookup finds a row, so callers cannot tell a
                // missing test from a successful change.
                if (ctd == null)  //if that is null also, we don't have that test
                    return;
            }
            else
            {
                ctd = test;
            }

            // Without a new Id the insert would reuse the key of the row it was read from.
            ctd.Id = Guid.NewGuid(); //a new row is inserted for the new significance state

            //Lookup for significance type is absolutely needed.
            ctd.SignificanceTpId = QueryLkp.GetLkpTpId("SignificanceTp", newSignificance);

            //if a note was added takes effect
            if (!string.IsNullOrWhiteSpace(note))
                ctd.Notes = note;

            // Runs after the field changes so the new row gets its own audit values instead of the
            // copied ones.
            ctd = (ClinicalTestDetail)AppManager.PopulateAudCrFields(ctd);

            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                conn.Insert(ctd);
            }

            // Runs after the insert so that the row just written exists when the rows for this
            // ClinicalTestId are handled.
            AppManager.ExpireAllExceptLatest("ClinicalTestDetail", "ClinicalTestId", ctd.ClinicalTestId.ToString());
        }

        /// <summary>
        /// Checks if there is already a test for a specific test id that is completed
        /// </summary>
        /// <param name="testId">the clinical test id</param>
        /// <returns>true if there is a completed test</returns>
        public static bool IsTestCompleted(Guid testId)
        {
            string query = CLINICAL_TEST_DETAIL_COMPLETED_TEST;
            object[] parameters = { testId };
            // Same Guid.Empty test as ClinicalTestExists, but the query only counts rows with
            // testcompletedind=1.
            Guid completedTestId = ConnectionExecuteScalar<Guid>(query, parameters);
            return completedTestId != Guid.Empty;
        }


        /// <summary>
        /// Returns a count rather than the tests themselves; getTestIdsForDatespan applies the same
        /// filters and returns the ids.
        /// </summary>
        public static int GetTestsForDatespan(DateTime dateFrom, DateTime dateTo)
        {
            string query = TEST_COUNT_BY_DATES_DIV_SUBDIV;
            // Widens the span to whole days: a range from one day to the next covers midnight of
            // the first day up to 23:59:59 of the second, and the time parts of both inputs are
            // ignored.
            DateTime replaceFrom = DateTime.Parse(dateFrom.Date.ToString("yyyy-MM-dd") + " 00:00:00");
            DateTime replaceTo = DateTime.Parse(dateTo.Date.ToString("yyyy-MM-dd") + " 23:59:59");
            object[] parameters = { AppManager.CurrentDivision, AppManager.CurrentSubdivision, replaceFrom, replaceTo };

            // Only adds literal ids to the SQL text, so the four-value parameter array still lines
            // up with the four placeholders.
            AddAudiologyTypeTests(ref query);


            int count = ConnectionExecuteScalar<int>(query, parameters);
            return count;
        }

        /// <summary>
        /// Each id is written into the SQL as an integer literal, so the parameter array stays
        /// empty. For ids 3 and 7, the loop builds "(3,7," and the trim leaves " AND PluginTpId in
        /// (3,7)".
        /// </summary>
        public static int GetTestCountPerPluginId(params int[] pluginTpIds)
        {
            string query = TEST_COUNT_BY_PLUGIN_ID;
            object[] parameters = { };
            query += " AND PluginTpId in (";
            foreach (int id in pluginTpIds)
                query += id + ",";
            // Cuts the final character, which is the comma after the last id when at least one id
            // was passed.
            query = query.Remove(query.Length - 1, 1); //remove trailing comma
            query += ")";

            int count = ConnectionExecuteScalar<int>(query, parameters);
            return count;
        }



        /// <summary>
        /// Builds the same IN clause as GetTestCountPerPluginId but selects ClinicalTestId, so a
        /// test with several matching detail rows appears once per row.
        /// </summary>
        public static List<Guid> GetTestIdPerPluginId(params int[] pluginTpIds)
        {
            string query = TEST_ID_BY_PLUGIN_ID;
            object[] parameters = { };
            query += " AND PluginTpId in (";
            foreach (int id in pluginTpIds)
                query += id + ",";
            query = query.Remove(query.Length - 1, 1); //remove trailing comma
            query += ")";

            // Each result row maps onto ResultClinicalTestIds by its single ClinicalTestId column.
            List<ResultClinicalTestIds> count;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                count = conn.Query<ResultClinicalTestIds>(query, parameters);
            }

            List<Guid> returnValue = new List<Guid>();
            foreach (var item in count)
                returnValue.Add(item.ClinicalTestId);

            return returnValue;
        }


        /// <summary>
        /// Restricts a query to five plugin types looked up by name, one QueryLkp call each on
        /// every use, and joins their ids as "(a,b,c,d,e)"; the query it extends must not already
        /// end in an open clause.
        /// </summary>
        private static void AddAudiologyTypeTests(ref string query)
        {
            query += " AND PluginTpId in (" +
                QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_TTA) +
                "," +
                QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_KIOSK) +
                "," +
                QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_SS) +
                "," +
                QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_MTTA) +
                "," +
                QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_OCCHEALTH) + 
                ")";
        }


        /// <summary>
        /// Uses the same whole-day widening, division and subdivision scope, and plugin-type filter
        /// as GetTestsForDatespan, so its list length should equal that count.
        /// </summary>
        internal static List<Guid> getTestIdsForDatespan(DateTime dateFrom, DateTime dateTo)
        {
            string query =CLINICALTESTDETAIL_GET_TEST_IDS_FOR_DATESPAN;
            DateTime replaceFrom = DateTime.Parse(dateFrom.Date.ToString("yyyy-MM-dd") + " 00:00:00");
            DateTime replaceTo = DateTime.Parse(dateTo.Date.ToString("yyyy-MM-dd") + " 23:59:59");
            object[] parameters = { AppManager.CurrentDivision, AppManager.CurrentSubdivision, replaceFrom, replaceTo };

            AddAudiologyTypeTests(ref query);

            List<ResultClinicalTestIds> resultsFromDb;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                resultsFromDb = conn.Query<ResultClinicalTestIds>(query, parameters);
            }

            List<Guid> returnValues = new List<Guid>();
            foreach (ResultClinicalTestIds item in resultsFromDb)
                returnValues.Add(item.ClinicalTestId);

            return returnValues;
        }

        /// <summary>
        /// Returns the first incomplete row for the ClinicalTestId, or null when the query finds
        /// none.
        /// </summary>
        public static ClinicalTestDetail GetIncompleteTestDetail(Guid testId)
        {
            string query = CLINICAL_DATA_TEST_DETAIL_FOR_INCOMPLETE_TEST_ID;
            object[] parameters = { testId };

            List<ClinicalTestDetail> result;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                result = conn.Query<ClinicalTestDetail>(query, parameters);
            }
            if (result != null && result.Count > 0)
                return result[0];
            else
                return null;
        }
        /// <summary>
        /// Gets the test detail object for the test
        /// </summary>
        public static ClinicalTestDetail GetTestDetail(Guid testId)
        {
            string query = CLINICAL_DATA_TEST_DETAIL_FOR_CLINICAL_TEST_ID;
            object[] parameters = { testId };

            List<ClinicalTestDetail> result=null;
            using (SQLite.SQLiteConnection conn = GetConnectionObject())
            {
                result = conn.Query<ClinicalTestDetail>(query, parameters);
            }

            if (result != null && result.Count > 0)
                return result[0];
            else
                return null;
        }
    }

    /// <summary>
    /// Row shape for queries that select only ClinicalTestId; SQLite-net fills the property by
    /// matching the column name.
    /// </summary>
    class ResultClinicalTestIds
    {
        public Guid ClinicalTestId { get; set; }
    }
}
