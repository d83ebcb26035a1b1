/*
 * Walks an exported folder tree in the background and recreates each patient in the local
 * database: a person row, a detail row, a tag path built from folder names, identifications,
 * addresses, contacts, emails, phone numbers, and one clinical test per cover XML in the patient's
 * Clinical Data folder. Old type codes become local lookup ids through a static dictionary that
 * BuidLookup fills from the export's Lookups folder before the worker starts.
 * DiscoverDataForImport counts patients and tests first and also sets the root path that
 * StartImportJob's lookup build reads, so it must run before StartImportJob. Counters, the current
 * file and the log live in static fields that GetImportStatus polls while the worker runs, and
 * StopImport requests cancellation and saves the log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using syraTec.Data.Demogr;
using syraTecPluginManager;
using syraTec.Data.Clindat;
using syraTec.Data.Lkp;
using System.Xml;
using System.Xml.Linq;

namespace Utils
{
    /// <summary>
    /// One instance, reached through GetInstance, owns the worker; most progress state is static,
    /// so it is shared by the counting pass, the import and status polling, and it persists from
    /// one run to the next.
    /// </summary>
    public class DataMigrationHelper
    {
        #region import constants

        //xml data file names
        public static string XML_FILE_PATIENT = "Patient.xml";
        /// <summary>
        /// Per-patient file names, combined with the patient folder path. Only the Patient file is
        /// required: ReadDataFromPersonFile throws when it is absent, while every other reader
        /// returns quietly when its file is missing.
        /// </summary>
        public static string XML_FILE_PATIENT_1 = "Patient1.xml";
        public static string XML_FILE_PATIENT_2 = "Patient2.xml";
        public static string XML_FILE_ADDRESSES = "Addresses.xml";
        public static string XML_FILE_ASSOCIATED_CONTACTS = "AssociatedContacts.xml";
        public static string XML_FILE_EMAIL_ADDRESSES = "EmailAddresses.xml";
        public static string XML_FILE_IDENTIFICATIONS = "Identifications.xml";
        public static string XML_FILE_PHONE_NUMBERS = "PhoneNumbers.xml";
        public static string FOLDER_CLINICAL_DATA = "Clinical Data";
        public static string XML_FILE_CLINDATA = "Data";
        /// <summary>
        /// ImportTTATest appends this same text to the full cover-file path, so a test stored in
        /// X.xml takes its significance from the first line of "X.xml Significance.txt".
        /// </summary>
        public static string SIGNIFICANCE_APPEND_FILE_NAME = " Significance.txt";

        //Delphi Record statuses
        public static string ROW_STATE_NEW = "4";
        /// <summary>
        /// Row states are compared as strings. SkipRecord drops blank, ROW_STATE_EXPIRED and
        /// ROW_STATE_EXPIRED2 rows, and ValidRecord then keeps only ROW_STATE_NEW and
        /// ROW_STATE_LATEST, so any other value is dropped as well.
        /// </summary>
        public static string ROW_STATE_EXPIRED = "5";
        public static string ROW_STATE_LATEST = "12";
        public static string ROW_STATE_EXPIRED2 = "13"; //for some odd reason

        //Clinical note names
        public static string NOTE_NAME_AUDPURETONEMANUAL = "CyvoVia Pure Tone Audiometry";
        public static string NOTE_NAME_AUDPURETONEMANUAL2 = "Cyvovia Tone Threshold audiometry test";
        public static string NOTE_NAME_GENERALNOTES = "General notes";

        //note used on import data
        public static string IMPORT_NOTE = "Imported from syraTec Live";
        

        #endregion import constants

        /// <summary>
        /// Maps a table name joined to an old INDEX value, such as "PhoneNumberTp8", to a local
        /// lookup id. It is static and never cleared, and BuidLookup adds a key only once, so the
        /// first mapping seen in the process stays in force for later imports too.
        /// </summary>
        private static Dictionary<string, int> lookup = new Dictionary<string, int>();
        private static DataMigrationHelper _dataMigrationHelper;
        /// <summary>
        /// Root folder of the import; DiscoverDataForImport and StartImportJob both set it, and
        /// BuidLookup derives the lookup folder from it.
        /// </summary>
        private static string mainPath;

        /// <summary>
        /// Folder name of the last patient handed to AddPatient. Both the counting pass and the
        /// import loop skip folders with this name; each of them starts with it cleared.
        /// </summary>
        private static string currentPatientId = "";
        /// <summary>
        /// Log text for one run, created by StartLog on the worker thread and written out by
        /// SaveErrorLog. It stays null until the first run starts.
        /// </summary>
        private static StringBuilder errorLog;
        /// <summary>
        /// Reset at the start of each MigrateData run and read by GetImportStatus from the caller's
        /// thread.
        /// </summary>
        private static int errorCount = 0;
        private static int insertPatientCount = 0;
        private static int insertTestCount = 0;
        private static int warningCount = 0;
        /// <summary>
        /// Totals from DiscoverDataForImport's counting pass, shown in the final log as the "out
        /// of" figures; MigrateData never changes them.
        /// </summary>
        private static int patientCountTotal = 0;
        private static int testCountTotal = 0;
        private Guid installationId;
        private static string logFileLocation;
        private PersonDetail currentPerson;
        /// <summary>
        /// A new worker is created for each job; cancellation is cooperative and checked once per
        /// folder.
        /// </summary>
        private BackgroundWorker importWorker;

        /// <summary>
        /// True from the moment StartImportJob starts the worker until MigrateData's finally block
        /// has saved the log.
        /// </summary>
        public bool ImportBusy { get; private set; }
        
        private DataMigrationHelper()
        {
            ImportBusy = false;
        }

        /// <summary>
        /// Creates the single instance on first use; the private constructor means every caller
        /// shares it and its worker.
        /// </summary>
        public static DataMigrationHelper GetInstance()
        {
            if (_dataMigrationHelper == null)
                _dataMigrationHelper = new DataMigrationHelper();

            return _dataMigrationHelper;
        }

        /// <summary>
        /// starts the import job
        /// </summary>
        /// <param name="path">Path to root Patient folder - this will only process the patients in the folder "Current" underneath</param>
        public void StartImportJob(string division, string subdivision, string user, string path, bool createUnderImportedTag = true)
        {
            // The lookups are built from this job's path. Exceptions here reach the caller before
            // any worker exists.
            mainPath = path;
            BuidLookup();
            installationId = AppManager.GetInstallationId();
            this.division = division;
            this.subdivision = subdivision;
            email = user;
            // Division, subdivision and user are stored above this check, so they are replaced
            // even when a job is running and this returns early.
            if (importWorker != null && importWorker.IsBusy)
                return;

            importCompleted = false;
            ImportBusy = true;
            // When true, every tag path written for a patient starts with "Imported/".
            addImportedTag = createUnderImportedTag;
            importWorker = new BackgroundWorker();
            // MigrateData runs on a thread-pool thread. No completion handler is attached, so
            // callers learn that it has finished by polling GetImportStatus or ImportBusy.
            importWorker.DoWork += MigrateData;
            importWorker.WorkerSupportsCancellation = true;
            importWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Resets the counters, starts the log, then visits every subfolder under mainPath and
        /// imports those named as Guids. A failure on one folder is logged and counted and the loop
        /// continues. The finally block always appends the summary, saves the log and clears
        /// ImportBusy, including after cancellation or a failure to list the folders.
        /// </summary>
        private void MigrateData(object sender, DoWorkEventArgs e)
        {
            try
            {
                insertTestCount = 0;
                insertPatientCount = 0;
                errorCount = 0;
                warningCount = 0;
                currentPatientId = "";

                StartLog();

                // AllDirectories also returns nested folders, so patients inside another patient's
                // Current folder and the test subfolders under Clinical Data all appear here; the
                // checks below filter them. The whole list is built before the first import.
                List<string> foldersToProcess = Directory.EnumerateDirectories(mainPath, "*", SearchOption.AllDirectories).ToList();
                List<string> tags = new List<string>();
                foreach (string patientFolder in foldersToProcess)
                {
                    // Checked before each folder, so a cancel takes effect only after the current
                    // patient finishes. Returning here still runs the finally block, which records
                    // the cancel.
                    if (importWorker.CancellationPending)
                        return;

                    try
                    {
                        if (!IsPatientFolder(patientFolder))
                            continue;

                        currentFile = patientFolder;
                        // Any folder whose full path contains "Clinical" is skipped. This removes
                        // the per-test subfolders under Clinical Data, whose 32-digit names also
                        // parse as Guids. A folder with the same name as the last patient
                        // processed is skipped too.
                        if (patientFolder.Contains("Clinical") || currentPatientId == Path.GetFileName(patientFolder))
                            continue;


                        //get the guid
                        Guid guidPatientId;
                        // Always succeeds once IsPatientFolder has passed, and yields the Guid
                        // used as the Person id.
                        if (Guid.TryParse(Path.GetFileName(patientFolder), out guidPatientId))
                        {
                            // Recorded before AddPatient runs, so the name counts as processed
                            // even when AddPatient fails.
                            currentPatientId = Path.GetFileName(patientFolder);
                            AddPatient(patientFolder, guidPatientId);
                        }
                    }
                    catch (Exception ex)
                    {
                        // AddPatient catches its own exceptions, so this mainly guards the folder
                        // checks above; each failure is still counted once.
                        AddToErrorLog("ERROR: Folder " + patientFolder + " at " + DateTime.Now + ": " + ex.Message);
                        AddToErrorLog(ex.StackTrace);
                        errorLog.AppendLine("--------------------------------------------------------------------------");
                        errorCount++;
                    }
                }                
            }
            catch (Exception ex)
            {
                // Reached when listing the folders fails, for example when mainPath does not
                // exist.
                AddToErrorLog(ex.Message + ex.StackTrace);
                errorCount++;
            }
            finally
            {
                errorLog.AppendLine("");
                errorLog.AppendLine("--------------------------------------------------------------------------");
                // The pending flag distinguishes a cancelled run from one that went through every
                // folder.
                if (importWorker.CancellationPending)
                    errorLog.AppendLine("Import cancelled at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                else
                    errorLog.AppendLine("Import completed at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                errorLog.AppendLine("Error count: " + errorCount.ToString());
                errorLog.AppendLine("Warning count: " + warningCount.ToString());
                // The totals keep whatever the last DiscoverDataForImport call set, and they are
                // zero if no count has been made in this process.
                errorLog.AppendLine("Import Patient count: " + insertPatientCount.ToString() + " out of " + patientCountTotal.ToString());
                errorLog.AppendLine("Import Test count: " + insertTestCount.ToString() + " out of " + testCountTotal.ToString());

                // The log file name has minute precision, so saving after StopImport within the
                // same minute rewrites that file, now including the summary.
                logFileLocation = SaveErrorLog();
                // Set only after the log is saved, so a poller that sees completion also sees the
                // final log location.
                importCompleted = true;
                ImportBusy = false;
            }
            
        }

        /// <summary>
        /// Copies the shared counters and log location into out values, for polling from the
        /// caller's thread while the worker runs.
        /// </summary>
        public void GetImportStatus(out int errorCountOut, out int warningCountOut, out int importPatientCountOut, out int importTestCountOut, out string logFileLocationOut, out bool isImportCompleted)
        {
            errorCountOut = errorCount;
            warningCountOut = warningCount;
            importPatientCountOut = insertPatientCount;
            importTestCountOut = insertTestCount;
            logFileLocationOut = logFileLocation;
            isImportCompleted = importCompleted;            
        }

        /// <summary>
        /// Resets the totals, sets the root path and counts synchronously on the caller's thread.
        /// Patients are counted with the same folder filters as MigrateData, and tests as .xml or
        /// .XML files in each patient's Clinical Data folder, so the totals match what the import
        /// will attempt. Setting mainPath here is also what StartImportJob's lookup build depends
        /// on.
        /// </summary>
        public void DiscoverDataForImport(out int patientCount, out int testCount, string path)
        {
            patientCountTotal = 0;
            testCountTotal = 0;
            currentPatientId = "";
            mainPath = path;
            GetPatientCount();

            patientCount = patientCountTotal;
            testCount = testCountTotal;
        }

        /// <summary>
        /// CancelAsync only raises the pending flag, and the worker stops at its next folder check.
        /// The log is saved at once with whatever has been written so far, which requires errorLog
        /// to exist, meaning a job has already started in this process.
        /// </summary>
        public string StopImport()
        {
            if (importWorker != null)
                importWorker.CancelAsync();

            logFileLocation = SaveErrorLog();
            return logFileLocation;
        }

        /// <summary>
        /// Applies MigrateData's folder filters but only counts; CountTestsForPatient adds each
        /// patient's test files to testCountTotal.
        /// </summary>
        private void GetPatientCount()
        {
            List<string> foldersToProcess = Directory.EnumerateDirectories(mainPath, "*", SearchOption.AllDirectories).ToList();
            foreach (string patientFolder in foldersToProcess)
            {
                if (!IsPatientFolder(patientFolder))
                    continue;

                if (patientFolder.Contains("Clinical") || currentPatientId == Path.GetFileName(patientFolder))
                    continue;

                //get the guid
                Guid guidPatientId;
                if (Guid.TryParse(Path.GetFileName(patientFolder), out guidPatientId))
                {
                    patientCountTotal++;
                    CountTestsForPatient(patientFolder, guidPatientId);
                    
                }
            }
        }

        /// <summary>
        /// Counts the files that CreateClinicalData will try to import. It also updates
        /// currentFile, which only shows up in messages if it runs during an import.
        /// </summary>
        private void CountTestsForPatient(string patientFolder, Guid patientId)
        {
            string clinicalDataFolder = Path.Combine(patientFolder, FOLDER_CLINICAL_DATA);
            if (!Directory.Exists(clinicalDataFolder))
                return;

            string[] dataFiles = Directory.GetFiles(clinicalDataFolder);
            foreach (string dataFile in dataFiles)
            {
                currentFile = dataFile;
                // The extension test is case-sensitive: only ".xml" and ".XML" pass, the same test
                // that CreateClinicalData uses.
                if ((Path.GetExtension(dataFile) == ".xml" || Path.GetExtension(dataFile) == ".XML"))
                    testCountTotal++;
            }
        }

        /// <summary>
        /// A folder counts as a patient folder when its last path segment parses as a Guid in any
        /// format Guid.TryParse accepts, with or without dashes. That is why Clinical Data test
        /// subfolders also pass and need the separate "Clinical" check.
        /// </summary>
        private bool IsPatientFolder(string patientFolder)
        {
            string subDirSegment = Path.GetFileName(patientFolder);
            Guid guidResult;
            return Guid.TryParse(subDirSegment, out guidResult); 
        }

        /// <summary>
        /// Imports one patient in a fixed order: the Person row, then the PersonDetail, which reads
        /// the required Patient file, then the tag, ids, addresses, contacts, emails, phones and
        /// tests. An exception at any step skips the remaining steps for this patient and the
        /// patient is not counted, but rows already inserted remain.
        /// </summary>
        private void AddPatient(string patientFolder, Guid patientId)
        {
            try
            {
                // Person must exist before the rows that point at it. Its insert errors are
                // swallowed, so re-importing a patient continues with new detail rows.
                CreateNewPersonEntry(patientId);
                CreateNewPersonDetailEntry(patientFolder, patientId);

                CreateTagForPatient(patientFolder, patientId);
                CreateIdentifications(patientFolder, patientId);
                CreateAddresses(patientFolder, patientId);
                CreateAssociatedContacts(patientFolder, patientId);
                CreateEmailAddresses(patientFolder, patientId);
                CreatePhoneNumbers(patientFolder, patientId);

                // Tests come last, so a failure in a demographic file leaves the patient without
                // tests.
                CreateClinicalData(patientFolder, patientId);

                // Counted only when every step returned normally; failures inside individual tests
                // are caught further down and do not prevent this.
                insertPatientCount++;

            }
            catch (PatientDataNotFoundException ex)
            {
                // Raised for a missing Patient file or a row with neither name nor surname, and
                // logged as a single line without a stack trace.
                AddToErrorLog("ERROR: " + ex.Message);
                errorCount++;
            }
            catch (Exception ex)
            {
                AddToErrorLog("ERROR: File " + currentFile + " at " + DateTime.Now + ": " + ex.Message);
                AddToErrorLog(ex.StackTrace);
                errorLog.AppendLine("--------------------------------------------------------------------------");
                errorCount++;
            }
        }

        /// <summary>
        /// Set by StartImportJob for each job.
        /// </summary>
        private bool addImportedTag = true;

        private const string IMPORT_TAG = "Imported";
        /// <summary>
        /// In the new SyratecLive the first level of tag is a group of either Clinician/Family/Guardians/Next of Kins or Unfiled
        /// So this function gets the next two levels,if there are any, fron the xml file path, otherwise it will use Unfiled as main parent
        /// </summary>
        private void CreateTagForPatient(string patientFolder, Guid patientId)
        {
            // GetTagTreeForPatient always returns a list, so only the empty case changes the tags
            // here.
            List<string> tags = GetTagTreeForPatient(patientFolder, patientId);
            if (tags == null || tags.Count == 0)
                tags.Add("Unfiled");

            string stringTagBuilder = "";
            if (addImportedTag)
                stringTagBuilder += "Imported/";
            foreach (string tag in tags)
                stringTagBuilder = stringTagBuilder + tag + "/";
           
            // Drops the trailing slash. Example: segments A and B with addImportedTag true build
            // "Imported/A/B/" and save "Imported/A/B"; with no segments the result is
            // "Imported/Unfiled".
            stringTagBuilder = stringTagBuilder.Substring(0, stringTagBuilder.Length - 1);
            QueryDemogr.SavePersonTag(stringTagBuilder, patientId, "", "");
        }

        /// <summary>
        /// Get the next tag segments after Current, skipping the ClientGuid.
        /// </summary>
        /// <param name="patientFolder">The folder to process.</param>
        /// <param name="patientId">Patient ID</param>
        /// <returns>A list of tags found in the folder path.</returns>
        private List<string> GetTagTreeForPatient(string patientFolder, Guid patientId)
        {            
            // Splits on the folder separator and walks every segment. Once a segment equal to
            // "Current" (case-sensitive) has been seen, each later segment is added unless it
            // equals the patient id written as 32 hex digits, with or without dashes, compared
            // case-insensitively. Segments after a second "Current" are also added, including that
            // "Current" itself.
            List<string> result = new List<string>() ;
            string[] patientIdSegments = patientFolder.Split(Path.DirectorySeparatorChar);
            bool currentFound = false;
            foreach (string segment in patientIdSegments)
            {
                if (currentFound && segment.Replace("-", "").ToLower() != patientId.ToString().Replace("-", "").ToLower())
                    result.Add(segment);

                if (segment == "Current")
                    currentFound = true;
            }                       
            return result;
        }

        /* "C:\Temp\ede\40e390c59226430d9703bccc536a748c\Patients\Current\8dfdeab0-fcb3-11e4-b9b8-0002a5d5c51b\Current\65e1da1e-fcb3-11e4-b9b8-0002a5d5c51b"
         * Folder breakdown:
         * "C:\Temp\ede\40e390c59226430d9703bccc536a748c"      client GUID 
         *                                   "Patients"
         *                                             "Current"
         *                                                  "8dfdeab0-fcb3-11e4-b9b8-0002a5d5c51b"    patient id
         *                                                              "Current"
         *                                                                      "65e1da1e-fcb3-11e4-b9b8-0002a5d5c51b"  patient id
         */

        private string GetClientGUID(string path)
        {
            // Returns the first path segment that parses as a Guid, reading from the drive
            // downward, or an empty string when none does. Any segment of 32 hex digits qualifies,
            // so in the layout shown above the client folder is found before the patient folder.
            Guid result;
            string[] segments = path.Split(Path.DirectorySeparatorChar);
            foreach (string item in segments)
            {
                if (Guid.TryParse(item, out result))
                {
                    return item;
                }
            }
            return "";
        }


        /// <summary>
        /// Imports every .xml cover file in the patient's Clinical Data folder, each named after
        /// its test Guid. All of them are stored with the patient's Guid as PatientId. A failing
        /// file is logged and the loop moves on to the next.
        /// </summary>
        private void CreateClinicalData(string patientFolder, Guid patientId)
        {
            string clinicalDataFolder = Path.Combine(patientFolder, FOLDER_CLINICAL_DATA);
            if (!Directory.Exists(clinicalDataFolder))
                return;

            currentFile = clinicalDataFolder;

            string[] dataFiles = Directory.GetFiles(clinicalDataFolder);
            foreach (string dataFile in dataFiles)
            {
                currentFile = dataFile;
                if ((Path.GetExtension(dataFile) == ".xml" || Path.GetExtension(dataFile) == ".XML"))
                {
                    Guid testGuid = new Guid();
                    try
                    {
                        // The cover file name must be a Guid; otherwise the constructor throws and
                        // the file is logged as an error and not counted.
                        testGuid = new Guid(Path.GetFileNameWithoutExtension(dataFile));
                        ImportXmlClinicalData(patientId, testGuid, dataFile);
                        // ImportXmlClinicalData catches its own errors and returns normally; where
                        // a test is not imported (no data file, unknown note name) it takes the
                        // count back.
                        insertTestCount++;
                    }
                    catch (Exception ex)
                    {
                        AddToErrorLog("ERROR: File " + currentFile + " at " + DateTime.Now + ": " + ex.Message);
                        AddToErrorLog(ex.StackTrace);
                        errorLog.AppendLine("--------------------------------------------------------------------------");
                        errorCount++;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the cover file's ROW elements to find the note name, then hands the test to the
        /// importer for that name. Tone threshold and manual threshold tests, and the speech
        /// discrimination test with its own plugin type, go to ImportTTATest; general notes and
        /// audiogram interpretations go to ImportClinicalNote. Any other name imports nothing. All
        /// exceptions are logged here and not rethrown.
        /// </summary>
        private void ImportXmlClinicalData(Guid patientGuid, Guid testGuid, string clinicalDataCoverFile)
        {
            try
            {
                //"C:\Temp\ede\40cc66460ed7400ab7a6c77f1ba806f2\Patients\Current\e587edc4-8eaf-11e4-af0b-0002a5d5c51b\Clinical Data\
                currentFile = clinicalDataCoverFile;
                XmlDocument clinicalDataCover = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // references; every reader in this class does the same.
                clinicalDataCover.XmlResolver = null;
                clinicalDataCover.Load(clinicalDataCoverFile);
                string NoteName = "";
                // When several rows pass the state filters, the last row's NoteName is used; when
                // none pass, the name stays empty and nothing is imported.
                foreach (XmlNode node in clinicalDataCover.GetElementsByTagName("ROW"))
                {

                    string rowStatus = GetXDocRowAttribute(node, "RowState");

                    if (SkipRecord(rowStatus))
                        continue;

                    if (!ValidRecord(rowStatus))
                        continue;

                    NoteName = GetXDocRowAttribute(node, "NoteName");
                }
                
                if (NoteName == "Cyvovia Tone Threshold audiometry test" || NoteName == "Manually enter audiometry Tone Thresholds")
                {
                    //within the Clinical Data\<testGuid> folder is a file "Data" which is the clinical data
                    ImportTTATest(patientGuid, testGuid, clinicalDataCoverFile);
                }
                else if (NoteName == "General notes" || NoteName == "Tone threshold Audiogram interpretation")
                {
                    //within the Clinical Data\<testGuid> folder is a file "Data" which is the clinical data
                    ImportClinicalNote(patientGuid, testGuid, clinicalDataCoverFile);
                }
                else if (NoteName == "Cyvovia SD (Speech Discrimination) audiometry tes")
                {
                    ImportTTATest(patientGuid, testGuid, clinicalDataCoverFile, QueryLkp.PLUGIN_TP_SD);
                }
                else
                {
                    AddToErrorLog("WARNING: Unknown note name '" + NoteName + "' in " + clinicalDataCoverFile + ". Test " + testGuid.ToString() + " not imported.");
                    warningCount++;
                    insertTestCount--;
                }
            }
            catch (Exception ex)
            {
                AddToErrorLog("ERROR: File " + currentFile + " at " + DateTime.Now + ": " + ex.Message);
                AddToErrorLog(ex.StackTrace);
                errorLog.AppendLine("--------------------------------------------------------------------------");
                errorCount++;
            }
        }

        /// <summary>
        /// Imports a general note or an interpretation: finds the test's Data file, zips it into
        /// the patient's plugin folder for the note plugin type, then inserts a ClinicalTest and a
        /// new ClinicalTestDetail filled from the data file's row. Unlike ImportTTATest, it keeps
        /// the source notes text and sets no significance.
        /// </summary>
        private void ImportClinicalNote(Guid patientGuid, Guid testGuid, string clinicalDataCoverFile)
        {
            // The data lives in a subfolder named after the test Guid without dashes. Example: a
            // cover file "...\Clinical Data\<id with dashes>.xml" gives "...\Clinical
            // Data\<32-digit id>\Data".
            string clinicalDataFile = Path.Combine(Path.GetDirectoryName(clinicalDataCoverFile), testGuid.ToString().Replace("-", ""), "Data");
            if (!File.Exists(clinicalDataFile))
            {
                AddToErrorLog("WARNING: Could not find clinical data file " + clinicalDataFile + ". Test " + testGuid.ToString() + " not imported.");
                warningCount++;
                // Cancels the increment that CreateClinicalData makes after this returns, so a
                // missing data file leaves the imported-test count unchanged.
                insertTestCount--;
                return;
            }

            // Looks up the note plugin type by name in the PluginTp table. Its editor name selects
            // the storage folder, and its names are copied onto the detail row.
            PluginTp plGeneral = QueryLkp.GetPluginTp(QueryLkp.GetLkpTpId("PluginTp", QueryLkp.PLUGIN_TP_NOTE));
            XElement xNote = Tools.GetRowDataFromDelphiXML(clinicalDataFile);



            //convert the Delphi file and create new zip file
            string clinicalDataFilePath = Path.Combine(AppManager.GetPatientPluginFilePath(patientGuid, plGeneral.EditorName), testGuid.ToString() + ".xml");
            //zip file only if not already exists
            if (!File.Exists(clinicalDataFilePath))
                syraTecPlugin.ZipSyratecFile(clinicalDataFilePath, clinicalDataFile);

            // The master record holds only the test Guid and the division. The detail row gets a
            // new Guid on every import, so importing the same test again adds another detail row
            // under the same test.
            ClinicalTest clinicalTest = new ClinicalTest();
            ClinicalTestDetail clinicalTestDetail = new ClinicalTestDetail();

            clinicalTestDetail.PatientId = patientGuid;
            clinicalTestDetail.Id = Guid.NewGuid();
            clinicalTestDetail.ClinicalTestId = testGuid;
            clinicalTest.Id = testGuid;

            // Division and subdivision come from StartImportJob's arguments, whereas Person and
            // PersonDetail rows take AppManager's current values.
            clinicalTestDetail.Division = division;
            clinicalTestDetail.SubDivision = subdivision;
            clinicalTest.Division = division;
            clinicalTest.SubDivision = subdivision;
            // Creator and patient details are copied from the data file, not from the cover file.
            string date = Tools.GetXDocRowAttribute(xNote, "created_on");
            clinicalTestDetail.DateCreated = Tools.ConvertDateTimeYYYYMMDDT(date);
            clinicalTestDetail.CreatedByHCPRegBody = Tools.GetXDocRowAttribute(xNote, "care_giver_council_name");
            clinicalTestDetail.CreatedByHCPRegBodyNo = Tools.GetXDocRowAttribute(xNote, "care_giver_council_number");
            clinicalTestDetail.CreatedByHCPRegBodyName = Tools.GetXDocRowAttribute(xNote, "care_giver_names");
            clinicalTestDetail.ImportanceFlagId = 0; //set to normal
            clinicalTestDetail.TestCompletedInd = true;
            clinicalTestDetail.ReportPtName = Tools.GetXDocRowAttribute(xNote, "report_pt_name") + " " + Tools.GetXDocRowAttribute(xNote, "report_pt_surname");
            string age = Tools.GetXDocRowAttribute(xNote, "age");
            int parsedAge = 0;
            // PatientAge is set only when the age text parses as an integer; otherwise it keeps
            // its default.
            if (Int32.TryParse(age, out parsedAge))
                clinicalTestDetail.PatientAge = parsedAge;
            clinicalTestDetail.EditorName = plGeneral.EditorName;
            clinicalTestDetail.ViewerName = plGeneral.ViewerName;
            clinicalTestDetail.NoteName = plGeneral.Name;
            clinicalTestDetail.PluginTpId = plGeneral.Id;
          
            clinicalTestDetail.DeletedFlag = false;
            clinicalTestDetail.AIFlag = 0; //set to manual
            clinicalTestDetail.ClinicalDataFilePath = clinicalDataFilePath;
            // The source notes follow the import marker after " | ". An empty source still leaves
            // the marker and the separator.
            clinicalTestDetail.Notes = IMPORT_NOTE + " | " + Tools.GetXDocRowAttribute(xNote, "notes");

            // Test records get audit fields stamped with the importing user's email, while
            // demographic rows use the one-argument overload.
            clinicalTest = (ClinicalTest)AppManager.PopulateAudCrFields(clinicalTest, email);
            clinicalTestDetail = (ClinicalTestDetail)AppManager.PopulateAudCrFields(clinicalTestDetail, email);

            // The master insert may fail on its own; the detail insert may not, so a failure there
            // reaches ImportXmlClinicalData's catch.
            using (var conn = Query.GetConnectionObject())
            {
                try
                {
                    //Insert the master ClinicalTest record
                    conn.Insert(clinicalTest);
                }
                catch (Exception)
                {
                    //exception occurs if record already exists
                }

                //insert the new test details
                conn.Insert(clinicalTestDetail);
                // Keyed on the test Guid, so it covers every detail row of this test, including
                // any from an earlier import.
                AppManager.ExpireAllExceptLatest("ClinicalTestDetail", "ClinicalTestId", clinicalTestDetail.ClinicalTestId.ToString());

            }
        }

        /// <summary>
        /// Imports an instrument test by the same steps as ImportClinicalNote. In addition it reads
        /// a significance value from a side file, uses the plugin type given in PluginTp (or
        /// QueryLkp.PLUGIN_TP_TTA by default), marks the row automatic, and stores only the import
        /// marker as notes.
        /// </summary>
        private void ImportTTATest(Guid patientGuid, Guid testGuid, string clinicalDataCoverFile, string PluginTp = "")
        {
            //within the Clinical Data\<testGuid> folder is a file "Data" which is the audiometry data
            string clinicalDataFile = Path.Combine(Path.GetDirectoryName(clinicalDataCoverFile), testGuid.ToString().Replace("-",""), "Data");
            // A missing data file logs a warning and returns before anything is zipped or
            // inserted.
            if (!File.Exists(clinicalDataFile))
            {
                AddToErrorLog("WARNING: Could not find clinical data file " + clinicalDataFile + ". Test " + testGuid.ToString() + " not imported.");
                warningCount++;
                insertTestCount--;
                return;
            }

            //determine significance 
            int SignificanceTpId = 0;
            // SignificanceTpId stays 0 when there is no side file or it cannot be read. A blank
            // first line or an unknown code gives -1 through GetLookupValue. The first line is
            // treated as an old INDEX code, so the text "2" is looked up as "SignificanceTp2".
            string AppendFileName = clinicalDataCoverFile + " Significance.txt";
            if (File.Exists(AppendFileName))
            {
                try
                {
                    // An empty file makes the index access throw, and the empty catch leaves the
                    // value at 0.
                    string[] AppendFileNameText = File.ReadAllLines(AppendFileName);
                    string SignificanceValue = AppendFileNameText[0];
                    SignificanceTpId = GetLookupValue("SignificanceTp", SignificanceValue);
                }
                catch (Exception)
                {                    
                }
            }

            // The speech discrimination caller passes its own plugin type; every other caller
            // falls back to the default.
            if (string.IsNullOrWhiteSpace(PluginTp))
                PluginTp = QueryLkp.PLUGIN_TP_TTA;
            var pl = QueryLkp.GetPluginTp(QueryLkp.GetLkpTpId("PluginTp", PluginTp));
            XElement xRoot = Tools.GetRowDataFromDelphiXML(clinicalDataFile);
            
            

            //convert the Delphi file and create new zip file
            string clinicalDataFilePath = Path.Combine(AppManager.GetPatientPluginFilePath(patientGuid, pl.EditorName), testGuid.ToString() + ".xml");
            //zip file only if not already exists
            if (!File.Exists(clinicalDataFilePath))
                syraTecPlugin.ZipSyratecFile(clinicalDataFilePath, clinicalDataFile);

            // Built the same way as in ImportClinicalNote; repeated imports of one test likewise
            // add detail rows under the same ClinicalTest.
            ClinicalTest clinicalTest = new ClinicalTest();
            ClinicalTestDetail clinicalTestDetail = new ClinicalTestDetail();

            clinicalTestDetail.PatientId = patientGuid;
            clinicalTestDetail.Id = Guid.NewGuid();
            clinicalTestDetail.ClinicalTestId = testGuid;
            clinicalTest.Id = testGuid;

            clinicalTestDetail.Division = division;
            clinicalTestDetail.SubDivision = subdivision;
            clinicalTest.Division = division;
            clinicalTest.SubDivision = subdivision;
            string date = Tools.GetXDocRowAttribute(xRoot, "created_on");
            clinicalTestDetail.DateCreated = Tools.ConvertDateTimeYYYYMMDDT(date);
            clinicalTestDetail.CreatedByHCPRegBody = Tools.GetXDocRowAttribute(xRoot, "care_giver_council_name");
            clinicalTestDetail.CreatedByHCPRegBodyNo = Tools.GetXDocRowAttribute(xRoot, "care_giver_council_number");
            clinicalTestDetail.CreatedByHCPRegBodyName = Tools.GetXDocRowAttribute(xRoot, "care_giver_names");
            clinicalTestDetail.ImportanceFlagId = 0; //set to normal
            clinicalTestDetail.TestCompletedInd = true;
            clinicalTestDetail.ReportPtName = Tools.GetXDocRowAttribute(xRoot, "report_pt_name") + " " + Tools.GetXDocRowAttribute(xRoot, "report_pt_surname");
            string age = Tools.GetXDocRowAttribute(xRoot, "age");
            int parsedAge = 0;
            if (Int32.TryParse(age, out parsedAge))
                clinicalTestDetail.PatientAge = parsedAge;            
            clinicalTestDetail.EditorName = pl.EditorName;
            clinicalTestDetail.ViewerName = pl.ViewerName;
            clinicalTestDetail.NoteName = pl.Name;
            clinicalTestDetail.PluginTpId = pl.Id;

            clinicalTestDetail.SignificanceTpId = SignificanceTpId;

            clinicalTestDetail.DeletedFlag = false;
            clinicalTestDetail.AIFlag = 1; //set to automatic
            clinicalTestDetail.ClinicalDataFilePath = clinicalDataFilePath;
            // Source notes are not copied for these tests.
            clinicalTestDetail.Notes = IMPORT_NOTE;

            clinicalTest = (ClinicalTest)AppManager.PopulateAudCrFields(clinicalTest, email);
            clinicalTestDetail = (ClinicalTestDetail)AppManager.PopulateAudCrFields(clinicalTestDetail, email);

            using (var conn = Query.GetConnectionObject())
            {
                try
                {
                    //Insert the master ClinicalTest record
                    conn.Insert(clinicalTest);
                }
                catch (Exception)
                {
                    //exception occurs if record already exists
                }

                //insert the new test details
                conn.Insert(clinicalTestDetail);
                AppManager.ExpireAllExceptLatest("ClinicalTestDetail", "ClinicalTestId", clinicalTestDetail.ClinicalTestId.ToString());

            }
        }

        /// <summary>
        /// Each valid row with a non-blank number becomes one PhoneNumber. Its type comes from the
        /// key "PhoneNumberTp" plus the row's PhoneNumberINDEX; an unknown index uses the fallback
        /// key, and if that key is also absent the KeyNotFoundException stops the rest of this
        /// patient through AddPatient's catch.
        /// </summary>
        private void CreatePhoneNumbers(string patientFolder, Guid patientId)
        {
            string phoneNumbersFile = Path.Combine(patientFolder, XML_FILE_PHONE_NUMBERS);
            // Set before the existence check so that any error message names this file.
            currentFile = phoneNumbersFile;
            if (!File.Exists(phoneNumbersFile))
                return;

            XmlDocument phoneNumberConfigFile = new XmlDocument();
            phoneNumberConfigFile.XmlResolver = null;
            phoneNumberConfigFile.Load(phoneNumbersFile);
            foreach (XmlNode node in phoneNumberConfigFile.GetElementsByTagName("ROW"))
            {

                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                string phoneNo = GetXDocRowAttribute(node, "PhoneNumber");
                string phoneNoType = GetXDocRowAttribute(node, "PhoneNumberINDEX");

                if (!string.IsNullOrWhiteSpace(phoneNo))
                {
                    PhoneNumber phone = new PhoneNumber();
                    phone.PersonId = patientId;
                    if (lookup.Keys.Contains("PhoneNumberTp" + phoneNoType))
                        phone.PhoneNumberTpId = lookup["PhoneNumberTp" + phoneNoType];
                    else
                        phone.PhoneNumberTpId = lookup["PhoneNumberTp8"]; //other
                    phone.PhoneNo = phoneNo;

                    phone = (PhoneNumber)AppManager.PopulateAudCrFields(phone);

                    // A new connection for each row. Each insert stands alone, so a failure
                    // partway through leaves the earlier rows stored.
                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the phone                       
                        conn.Insert(phone);
                    }

                    // Called after every insert rather than once per file, scoped to this person
                    // and phone type.
                    AppManager.ExpireAllExceptLatest("PhoneNumber", "PersonId", patientId, "PhoneNumberTpId", phone.PhoneNumberTpId);
                }
            }
        }

        /// <summary>
        /// Same pattern as CreatePhoneNumbers, applied to EmailAddresses.xml and keyed on
        /// EmailAddressTypeINDEX.
        /// </summary>
        private void CreateEmailAddresses(string patientFolder, Guid patientId)
        {
            string emailFile = Path.Combine(patientFolder, XML_FILE_EMAIL_ADDRESSES);
            currentFile = emailFile;
            if (!File.Exists(emailFile))
                return;

            XmlDocument emailConfigFile = new XmlDocument();
            emailConfigFile.XmlResolver = null;
            emailConfigFile.Load(emailFile);
            foreach (XmlNode node in emailConfigFile.GetElementsByTagName("ROW"))
            {
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                string emailAddr = GetXDocRowAttribute(node, "EmailAddress");
                string emailType = GetXDocRowAttribute(node, "EmailAddressTypeINDEX");

                if (!string.IsNullOrWhiteSpace(emailAddr))
                {
                    // This local shadows the field holding the importing user, so inside this
                    // block email is the new row, and its audit call uses the one-argument
                    // overload.
                    EmailAddress email = new EmailAddress();
                    email.PersonId = patientId;
                    if (lookup.Keys.Contains("EmailAddressTp" + emailType))
                        email.EmailAddressTpId = lookup["EmailAddressTp" + emailType];
                    else
                        email.EmailAddressTpId = lookup["EmailAddressTp3"]; //other
                    email.EmailAddr = emailAddr;

                    email = (EmailAddress)AppManager.PopulateAudCrFields(email);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the email                       
                        conn.Insert(email);
                    }

                    AppManager.ExpireAllExceptLatest("EmailAddress", "PersonId", patientId, "EmailAddressTpId", email.EmailAddressTpId);
                }
            }
        }

        /// <summary>
        /// Same pattern for associated contacts. A row is imported only when its Name is non-blank,
        /// whatever its phone, email or notes hold.
        /// </summary>
        private void CreateAssociatedContacts(string patientFolder, Guid patientId)
        {
            string associatedContactFile = Path.Combine(patientFolder, XML_FILE_ASSOCIATED_CONTACTS);
            currentFile = associatedContactFile;
            if (!File.Exists(associatedContactFile))
                return;

            XmlDocument configFile = new XmlDocument();
            configFile.XmlResolver = null;
            configFile.Load(associatedContactFile);
            foreach (XmlNode node in configFile.GetElementsByTagName("ROW"))
            {
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                string name = GetXDocRowAttribute(node, "Name");
                string phone1 = GetXDocRowAttribute(node, "Phone1");
                string phone2 = GetXDocRowAttribute(node, "Phone2");
                // A local string that shadows the user email field within this method.
                string email = GetXDocRowAttribute(node, "Email");
                string notes = GetXDocRowAttribute(node, "Notes");
                string contactType = GetXDocRowAttribute(node, "AssociatedContactTypesINDEX");

                if (!string.IsNullOrWhiteSpace(name))
                {
                    AssociatedContact contact = new AssociatedContact();
                    contact.PersonId = patientId;
                    if (lookup.Keys.Contains("AssociatedContactTp" + contactType))
                        contact.AssociatedContactTpId = lookup["AssociatedContactTp" + contactType];
                    else
                        contact.AssociatedContactTpId = lookup["AssociatedContactTp6"]; //other
                    contact.Name = name;
                    contact.Phone1 = phone1;
                    contact.Phone2 = phone2;
                    contact.Email = email;
                    contact.Notes = notes;

                    contact = (AssociatedContact)AppManager.PopulateAudCrFields(contact);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the contact                       
                        conn.Insert(contact);
                    }

                    AppManager.ExpireAllExceptLatest("AssociatedContact", "PersonId", patientId, "AssociatedContactTpId", contact.AssociatedContactTpId);
                }
            }
        }

        /// <summary>
        /// Same pattern for addresses, keyed on AddressTypeINDEX.
        /// </summary>
        private void CreateAddresses(string patientFolder, Guid patientId)
        {
            string addressesFile = Path.Combine(patientFolder, XML_FILE_ADDRESSES);
            currentFile = addressesFile;
            if (!File.Exists(addressesFile))
                return;

            XmlDocument addressConfigFile = new XmlDocument();
            addressConfigFile.XmlResolver = null;
            addressConfigFile.Load(addressesFile);
            foreach (XmlNode node in addressConfigFile.GetElementsByTagName("ROW"))
            {
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                string address = GetXDocRowAttribute(node, "Lines");
                string city = GetXDocRowAttribute(node, "City");
                string province = GetXDocRowAttribute(node, "Province");
                string postalCode = GetXDocRowAttribute(node, "Zip");
                string countryCode = GetXDocRowAttribute(node, "CountryINDEX");
                string addressType = GetXDocRowAttribute(node, "AddressTypeINDEX");

                // Equivalent to importing unless lines, city, province, zip and country are all
                // blank, so a row with only a country code is still imported.
                if (!(string.IsNullOrWhiteSpace(address) && string.IsNullOrWhiteSpace(city) && string.IsNullOrWhiteSpace(province) && string.IsNullOrWhiteSpace(postalCode)) || !string.IsNullOrWhiteSpace(countryCode)) 
                {
                    Address addressToAdd = new Address();
                    addressToAdd.PersonId = patientId;
                    if (lookup.Keys.Contains("AddressTp" + addressType))
                        addressToAdd.AddressTpId = lookup["AddressTp" + addressType];
                    else
                        addressToAdd.AddressTpId = lookup["AddressTp5"]; //other
                    addressToAdd.Lines = address;
                    addressToAdd.City = city;
                    addressToAdd.Province = province;
                    addressToAdd.Zip = postalCode;
                    // CountryINDEX is stored directly as the country code, without going through
                    // the lookup as the type does.
                    addressToAdd.CountryCd = countryCode;

                    addressToAdd = (Address)AppManager.PopulateAudCrFields(addressToAdd);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the address                       
                        conn.Insert(addressToAdd);
                    }

                    AppManager.ExpireAllExceptLatest("Address", "PersonId", patientId, "AddressTpId", addressToAdd.AddressTpId);
                }
            }
        }

       

        /// <summary>
        /// Identification numbers come from two files: the Identifications list first, then the
        /// ID_SS and Passport fields of the Patient2 file. Each insert is followed by the per-type
        /// expiry call, so where both files give the same type, the Patient2 rows are inserted
        /// last.
        /// </summary>
        private void CreateIdentifications(string patientFolder, Guid patientId)
        {
            GetIdsFromIdentificationsFile(patientFolder, patientId);
            GetIdsFromPatient2File(patientFolder, patientId);
        }

        /// <summary>
        /// Same row pattern as the other readers, mapping IdentificationINDEX through the
        /// IdentificationTp entries.
        /// </summary>
        private void GetIdsFromIdentificationsFile(string patientFolder, Guid patientId)
        {
            string identificationsFile = Path.Combine(patientFolder, XML_FILE_IDENTIFICATIONS);
            currentFile = identificationsFile;
            if (!File.Exists(identificationsFile))
                return;

            XmlDocument idConfigFile = new XmlDocument();
            idConfigFile.XmlResolver = null;
            idConfigFile.Load(identificationsFile);
            foreach (XmlNode node in idConfigFile.GetElementsByTagName("ROW"))
            {
                
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                string id = GetXDocRowAttribute(node, "ID");
                string idType = GetXDocRowAttribute(node, "IdentificationINDEX");

                if (!string.IsNullOrWhiteSpace(id))
                {
                    Identification idToAdd = new Identification();
                    idToAdd.PersonId = patientId;
                    if (lookup.Keys.Contains("IdentificationTp" + idType))
                        idToAdd.IdentificationTpId = lookup["IdentificationTp" + idType];
                    else
                        idToAdd.IdentificationTpId = lookup["IdentificationTp6"]; //other
                    idToAdd.IdentificationNumber = id;

                    idToAdd = (Identification)AppManager.PopulateAudCrFields(idToAdd);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the id                       
                        conn.Insert(idToAdd);
                    }

                    AppManager.ExpireAllExceptLatest("Identification", "PersonId", patientId, "IdentificationTpId", idToAdd.IdentificationTpId);
                }
            }
        }

        /// <summary>
        /// Turns the ID_SS and Passport attributes of each valid Patient2 row into Identification
        /// rows with fixed lookup keys, each with a country code when one is given.
        /// </summary>
        private void GetIdsFromPatient2File(string patientFolder, Guid patientId)
        {
                       
            string patient2File = Path.Combine(patientFolder, XML_FILE_PATIENT_2);
            currentFile = patient2File;
            if (!File.Exists(patient2File))
                return;

            XmlDocument xmlFile = new XmlDocument();
            xmlFile.XmlResolver = null;
            xmlFile.Load(patient2File);
            foreach (XmlNode node in xmlFile.GetElementsByTagName("ROW"))
            {
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;
              
                string id = GetXDocRowAttribute(node, "ID_SS");
                string idCountry = GetXDocRowAttribute(node, "ID_SS_Country_index");
                string passport = GetXDocRowAttribute(node, "Passport");
                string passportCountry = GetXDocRowAttribute(node, "Passport_Country_index");

                if (!string.IsNullOrWhiteSpace(id))
                {
                    Identification idToAdd = new Identification();
                    idToAdd.PersonId = patientId;
                    // A fixed key with no fallback: if the lookup files never produced
                    // IdentificationTp2, this throws and AddPatient logs the patient as failed;
                    // IdentificationTp3 below behaves the same way.
                    idToAdd.IdentificationTpId = lookup["IdentificationTp2"];
                    idToAdd.IdentificationNumber = id;
                    if (!string.IsNullOrWhiteSpace(idCountry))
                        idToAdd.CountryCd = idCountry;

                    idToAdd = (Identification)AppManager.PopulateAudCrFields(idToAdd);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the id                       
                        conn.Insert(idToAdd);
                    }
                    AppManager.ExpireAllExceptLatest("Identification", "PersonId", patientId, "IdentificationTpId", idToAdd.IdentificationTpId);
                    
                }

                if (!string.IsNullOrWhiteSpace(passport))
                {
                    Identification idToAdd = new Identification();
                    idToAdd.PersonId = patientId;
                    idToAdd.IdentificationTpId = lookup["IdentificationTp3"];
                    idToAdd.IdentificationNumber = passport;
                    if (!string.IsNullOrWhiteSpace(passportCountry))
                        idToAdd.CountryCd = passportCountry;

                    idToAdd = (Identification)AppManager.PopulateAudCrFields(idToAdd);

                    using (var conn = Query.GetConnectionObject())
                    {
                        //insert the id                       
                        conn.Insert(idToAdd);
                    }

                    AppManager.ExpireAllExceptLatest("Identification", "PersonId", patientId, "IdentificationTpId", idToAdd.IdentificationTpId);
                }
            }
        }

        /// <summary>
        /// Builds the PersonDetail from the Patient file (required) and the Patient1 file
        /// (optional), inserts it with a new Guid, then calls ExpireAllExceptLatest for this
        /// person. Errors from the Patient reader propagate, so no detail row is written when the
        /// file or the names are missing.
        /// </summary>
        private void CreateNewPersonDetailEntry(string patientFolder, Guid patientId)
        {
            PersonDetail personDetail = new PersonDetail();
            personDetail.Id = Guid.NewGuid();
            personDetail.PersonId = patientId;
            personDetail.Division = AppManager.CurrentDivision;
            personDetail.SubDivision = AppManager.CurrentSubdivision;
            personDetail.PatientFlag = true;      

            //read the person xml file and populate details
            ReadDataFromPersonFile(patientFolder, ref personDetail);
            // Read second; it fills only the company and job fields, which the Patient reader does
            // not set.
            ReadDataFromPerson1File(patientFolder, ref personDetail);
            
            personDetail = (PersonDetail)AppManager.PopulateAudCrFields(personDetail);

            using (var conn = Query.GetConnectionObject())
            {               
                conn.Insert(personDetail);
            }

            AppManager.ExpireAllExceptLatest("PersonDetail", "PersonId", patientId.ToString());

            currentPerson = personDetail;
        }

        /// <summary>
        /// Optional employment details. When several rows pass the state filters, the last row's
        /// values stand.
        /// </summary>
        private void ReadDataFromPerson1File(string patientFolder, ref PersonDetail personDetail)
        {
            string person1File = Path.Combine(patientFolder, XML_FILE_PATIENT_1);
            currentFile = person1File;
            if (!File.Exists(person1File))
                return;

            XmlDocument personConfigFile = new XmlDocument();
            personConfigFile.XmlResolver = null;
            personConfigFile.Load(person1File);
            foreach (XmlNode node in personConfigFile.GetElementsByTagName("ROW"))
            {             
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                personDetail.Company = GetXDocRowAttribute(node, "Company");
                personDetail.Department = GetXDocRowAttribute(node, "Department");
                personDetail.JobTitle = GetXDocRowAttribute(node, "JobTitle");
                personDetail.EmployeeNumber = GetXDocRowAttribute(node, "EmployeeNumber");
            }
        }

        /// <summary>
        /// Fills name, birth date, gender, notes and timestamps from each valid row of Patient.xml,
        /// and the last valid row wins. A missing file, or a valid row with both names blank,
        /// throws PatientDataNotFoundException, which stops the patient. A file with no valid rows
        /// leaves the detail without names and does not throw.
        /// </summary>
        private void ReadDataFromPersonFile(string patientFolder, ref PersonDetail personDetail)
        {
            string patientFile = Path.Combine(patientFolder, XML_FILE_PATIENT);
            currentFile = patientFile;
            if (!File.Exists(patientFile))
                throw new PatientDataNotFoundException("Could not find file " + patientFile);
            
            XmlDocument personConfigFile = new XmlDocument();
            personConfigFile.XmlResolver = null;
            personConfigFile.Load(patientFile);
            foreach (XmlNode node in personConfigFile.GetElementsByTagName("ROW"))
            {                
                string rowStatus = GetXDocRowAttribute(node, "RowState");

                if (SkipRecord(rowStatus))
                    continue;

                if (!ValidRecord(rowStatus))
                    continue;

                personDetail.Name = GetXDocRowAttribute(node, "Name");
                personDetail.Surname = GetXDocRowAttribute(node, "Surname");
                if (string.IsNullOrWhiteSpace(personDetail.Name) && string.IsNullOrWhiteSpace(personDetail.Surname))
                    throw new PatientDataNotFoundException("Name and Surname missing for patient in file " + patientFile);
                // Unparseable or missing dates become DateTime.MinValue instead of failing the
                // row.
                personDetail.DateOfBirth = GetXDocRowAttributeShortDate(node, "DateOfBirth");
                string genderTp = GetXDocRowAttribute(node, "GenderINDEX");
                // If the Gender1 fallback key is also absent, the indexer throws and the patient
                // fails.
                if (lookup.Keys.Contains("Gender" + genderTp))
                    personDetail.GenderId = lookup["Gender" + genderTp];
                else
                    personDetail.GenderId = lookup["Gender1"]; //mark as unspecified gender
                string notes = GetXDocRowAttribute(node, "Notes");
                if (!string.IsNullOrWhiteSpace(notes))
                    personDetail.Notes = IMPORT_NOTE + " | " + notes;
                else
                    personDetail.Notes = IMPORT_NOTE;
                // LastViewed and Created use the date-time parser, whereas DateOfBirth uses the
                // date-only one.
                personDetail.LastViewed = GetXDocRowAttributeDate(node, "LastViewed");
                personDetail.Created = GetXDocRowAttributeDate(node, "Created"); 
            }
        }

        //searches based on table name and lookup value and matches the Delphi lookup value to a SyratecLive lookup value
        //returns -1 if a lookup was not found
        private int GetLookupValue(string lkpTable, string lkpValue)
        {
            try
            {
                // Returns -1 for a blank value, for a missing key (with a warning) and for any
                // exception (with an error). The key is the table plus the value, so the value
                // must be an old INDEX code, not a description.
                if (string.IsNullOrWhiteSpace(lkpValue))
                    return -1;

                if (!lookup.Keys.Contains(lkpTable + lkpValue))
                {
                    AddToErrorLog("WARNING: File " + currentFile + " at " + DateTime.Now + ": Could not find lookup value for " + lkpTable + " - " + lkpValue + " in Delphi values");
                    warningCount++;
                    return -1;
                }
                else
                    return lookup[lkpTable + lkpValue];
            }
            catch (Exception ex)
            {
                AddToErrorLog("ERROR: File " + currentFile + " at " + DateTime.Now + ": " + ex.Message);
                AddToErrorLog(ex.StackTrace);
                errorLog.AppendLine("--------------------------------------------------------------------------");
                errorCount++;
                return -1;
            }
        }

        /// <summary>
        /// Parses a date-only attribute through Tools; any exception during parsing yields
        /// DateTime.MinValue.
        /// </summary>
        private DateTime GetXDocRowAttributeShortDate(XmlNode node, string attribute)
        {            
            try
            {
                string attrDate = GetXDocRowAttribute(node, attribute);
                return Tools.ConvertDateYYYYMMDD(attrDate);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Same as above for date-time attributes.
        /// </summary>
        private DateTime GetXDocRowAttributeDate(XmlNode node, string attribute)
        {
            try
            {
                string attrDate = GetXDocRowAttribute(node, attribute);
                return Tools.ConvertDateTimeYYYYMMDDT(attrDate);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        private bool ValidRecord(string rowState)
        {
            return (rowState == ROW_STATE_NEW || rowState == ROW_STATE_LATEST);
        }

        /// <summary>
        /// Traced: a blank or whitespace state gives true, ROW_STATE_EXPIRED gives true and
        /// ROW_STATE_EXPIRED2 gives true; ROW_STATE_LATEST gives false and then passes ValidRecord.
        /// </summary>
        private bool SkipRecord(string rowState)
        {
            return (!(!string.IsNullOrWhiteSpace(rowState) && !(rowState == ROW_STATE_EXPIRED)) || (rowState == ROW_STATE_EXPIRED2));
        }

        /// <summary>
        /// Returns the attribute's text, or an empty string when the attribute is missing (the
        /// indexer gives null and reading Value throws) or the node has no attributes.
        /// </summary>
        public string GetXDocRowAttribute(XmlNode node, string attr)
        {
            try
            {
                return node.Attributes[attr].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Inserts the Person row with the folder's Guid as its id. Every exception is swallowed,
        /// so an existing id or any other insert failure does not stop the patient.
        /// </summary>
        private void CreateNewPersonEntry(Guid patientId)
        {
            try
            {
                Person person = new Person(); ;
                person.Id = patientId;
                person.Division = AppManager.CurrentDivision;
                person.SubDivision = AppManager.CurrentSubdivision;

                person = (Person)AppManager.PopulateAudCrFields(person);

                using (var conn = Query.GetConnectionObject())
                {
                    conn.Insert(person);
                }
            }
            catch (Exception)
            { 
                //silently quit, ignore exception
            }
        }


        /// <summary>
        /// Requires errorLog to exist already; StartLog creates it.
        /// </summary>
        private void AddToErrorLog(string error)
        {
            errorLog.AppendLine(error);
        }

        /// <summary>
        /// Writes the whole log to a fixed folder under c:\Temp, creating the folder first. The
        /// file name holds the time to the minute, as "log&lt;yyyyMMdd&gt; &lt;HHmm&gt;.log", so
        /// saves within one minute overwrite the same file.
        /// </summary>
        private string SaveErrorLog()
        {
            if (!Directory.Exists(@"c:\Temp\ede\"))
                Directory.CreateDirectory(@"c:\Temp\ede\");

            string logFile = @"c:\Temp\ede\" + "log" + DateTime.Now.ToString("yyyyMMdd HHmm") + ".log";
            File.WriteAllText(logFile, errorLog.ToString());
            return logFile;
        }

        /// <summary>
        /// Set by StartImportJob and copied into test records and the log header.
        /// </summary>
        string division = "";
        string subdivision = "";
        string email = "";
        /// <summary>
        /// Last file or folder touched; used only in error and warning messages.
        /// </summary>
        private string currentFile = "";
        /// <summary>
        /// Cleared when a job starts and set at the end of MigrateData.
        /// </summary>
        private bool importCompleted = false;

        /// <summary>
        /// Replaces the log builder, so text from an earlier run is discarded once a new run
        /// starts; this is the first thing the worker does after resetting the counters.
        /// </summary>
        private void StartLog()
        {
            errorLog = new StringBuilder();
            errorLog.AppendLine("Import started at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            errorLog.AppendLine("VTC: " + division);
            errorLog.AppendLine("VC: " + subdivision);
            errorLog.AppendLine("User: " + email);            
            errorLog.AppendLine("Installation id: " + installationId.ToString());
            errorLog.AppendLine("Path: " + mainPath);
            errorLog.AppendLine("--------------------------------------------------------------------------");
            errorLog.AppendLine("");
        }

        /// <summary>
        /// Builds the map from old codes to local ids using every XML file in the Lookups folder
        /// beside the patients folder, except CountryList.xml. Each valid row maps the table name
        /// plus its INDEX to the id QueryLkp finds for the row's description after
        /// GetLookupDescription has renamed it, falling back to GetSimilarLkpTpId when the exact
        /// match gives -1.
        /// </summary>
        private void BuidLookup()
        {
            // Example: a root ending in "\Patients\Current" gives the same path ending in
            // "\Lookups"; a root without that text is used unchanged. A missing folder throws
            // here, before the worker starts.
            char sep = Path.DirectorySeparatorChar;
            string lookupPath = mainPath.Replace(sep + "Patients" + sep + "Current", sep + "Lookups");
            List<string> patientFiles = Directory.EnumerateFiles(lookupPath, "*.xml", SearchOption.AllDirectories).ToList();

            foreach (string cl in patientFiles)
            {

                string filename = Path.GetFileName(cl);
                if (filename == "CountryList.xml")
                    continue;
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.LoadXml(File.ReadAllText(cl));
                Dictionary<string, string> fields = GetFields(xDoc.DocumentElement);
                // Rows sit under the ROWDATA element; a file without one makes the loop below
                // throw.
                XmlElement r = xDoc.DocumentElement["ROWDATA"];

                // Derives the table name from the file name. Example: "AddressTypesList.xml" loses
                // "List.xml" to become "AddressTypes", then "Types" becomes "Tp", giving
                // "AddressTp", which matches keys such as "AddressTp5" used by the readers.
                string lkpTable = filename.Replace("List.xml", string.Empty).Replace(".xml", string.Empty).Replace("Types", "Tp");
              
                foreach (XmlElement Row in r.ChildNodes)
                {

                    // Lookup rows go through the same state filters as patient data.
                    string rowStatus = GetXDocRowAttribute(Row, "RowState");

                    if (SkipRecord(rowStatus))
                        continue;

                    if (!ValidRecord(rowStatus))
                        continue;

                    string lkpTextValue = GetLookupDescription(lkpTable, Row.GetAttribute("Description"));
                    // GetAttribute returns an empty string for a missing attribute, so a row
                    // without INDEX maps to the bare table name.
                    string lkpIndexKey = lkpTable + Row.GetAttribute("INDEX");
                    int lookUpTpId = QueryLkp.GetLkpTpId(lkpTable, lkpTextValue);
                    if (lookUpTpId == -1)
                    {
                        lookUpTpId = QueryLkp.GetSimilarLkpTpId(lkpTable, lkpTextValue);
                    }
                    // The first entry wins, both within a run and across runs, because the map is
                    // never cleared.
                    if (!lookup.ContainsKey(lkpIndexKey))
                    {
                        lookup.Add(lkpIndexKey, lookUpTpId);
                    }
                }
            }
        }

        /// <summary>
        /// Translates an old description into the text of the matching local lookup. One trailing
        /// "s" is stripped first, so the comparisons below see the singular form: "Clinitian
        /// Others" becomes "Clinitian Other" and then "Clinician Other". Text that matches nothing
        /// is returned with only the strip applied.
        /// </summary>
        private string GetLookupDescription(string lkpTable, string descr)
        {
            if (descr.EndsWith("s"))
                descr = descr.Substring(0, descr.Length - 1);

            if (lkpTable == "AssociatedContactTp" && descr == "Clinitian Other")
                descr = "Clinician Other";
            else if (lkpTable == "IdentificationTp")
            {
                if (descr == "South African ID")
                    descr = "ID / SS number";
                else if (descr == "South African Refugee ID")
                    descr = "Refugee ID / SS Number";
                else if (descr == "Medical Aid Name & Number" || descr == "Medical Aid & number" || descr == "Medical Aid" || descr == "Medical Aid Name")
                    descr = "Medical Scheme Name";
                else if (descr == "Medical Aid Number")
                    descr = "Medical Scheme Number";
                else if
                    (descr == "ID Country issued" || descr == "ID Issued by country:")
                    descr = "ID / SS Issued by country:";
                else if (descr == "Passport Country")
                    descr = "Passport Issued by country:";
            }          
            else if (lkpTable == "SignificanceTp")
            {
                // Several old significance values share one local description: None and Comparison
                // both map to "Not marked".
                if (descr == "None")
                    descr = "Not marked";
                else if (descr == "Baseline(Old)")
                    descr = "Old baseline result";
                else if (descr == "Baseline(Deleted)")
                    descr = "Discarded baseline";
                else if (descr == "Comparison")
                    descr = "Not marked";
                else if (descr == "Deleted")
                    descr = "Discarded";
            }
            return descr;
        }

        /// <summary>
        /// Maps each FIELD's attrname to its SUBTYPE when that is non-empty, otherwise to its
        /// fieldtype; a repeated attrname makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, string> GetFields(XmlElement element)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            XmlNodeList nl = element.GetElementsByTagName("FIELD");
            foreach (XmlElement fld in nl)
            {
                string v = fld.GetAttribute("fieldtype");
                if (fld.GetAttribute("SUBTYPE").Length > 0)
                    v = fld.GetAttribute("SUBTYPE");
                dict.Add(fld.GetAttribute("attrname"), v);
            }

            return dict;
        }
    }
}
