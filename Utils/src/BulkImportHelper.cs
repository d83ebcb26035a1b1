/*
 * Runs one background job at a time: it either imports patients from every XML or CSV file under a
 * folder tree, or exports the clinical tests created in a date range. A start method stores the
 * job settings in fields, then a BackgroundWorker runs ImportData or ExportData. Each of those
 * resets the counters, opens the log, walks the files or test ids, and in a finally block appends
 * a summary and writes the log to disk. Counters, the log buffer and the log path are static and
 * shared with the UI thread, which polls them through GetImportStatus and can request cancellation
 * through StopImport. The Discover methods and SetTotalCount set the expected total that the
 * summary compares the finished count against.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.ComponentModel;
using syraTec.Data.Clindat;
using System.Xml.Linq;
using syraTec.Data.Demogr;
using System.Xml.Serialization;

namespace Utils
{
    /// <summary>
    /// Holds all job state on the single instance, so a new job overwrites the settings of the
    /// previous one.
    /// </summary>
    public class BulkImportHelper
    {
        /// <summary>
        /// Created lazily by GetInstance; the private constructor stops callers from making a
        /// second instance.
        /// </summary>
        private static BulkImportHelper _bulkImportHelper; //singleton
        /// <summary>
        /// Set true once a start method passes its busy check, and set false only in the finally
        /// block of ImportData or ExportData.
        /// </summary>
        public bool ImportBusy { get; private set; }
        private string division = "";
        private string subdivision = "";
        private string email = "";
        /// <summary>
        /// Path of the most recently written log, handed to callers by StopImport and
        /// GetImportStatus.
        /// </summary>
        private static string logFileLocation;
        /// <summary>
        /// Reset at the start of each job. It counts failures that stop a whole file or test, while
        /// warningCount counts single rows or files that yielded no patient.
        /// </summary>
        private static int errorCount = 0;
        /// <summary>
        /// Counts imported patients and, during an export, exported tests too, since both job types
        /// report through this one counter.
        /// </summary>
        private static int insertPatientCount = 0;
        private static int exportTestCount = 0;

        private static int warningCount = 0;

        /// <summary>
        /// Expected total shown as the "out of" figure in the summary. ImportData and ExportData do
        /// not reset it, so it holds whatever the last Discover call or SetTotalCount left.
        /// </summary>
        private static int patientCountTotal = 0;
        private static int testCountTotal = 0;

        /// <summary>
        /// Created anew by StartLog for each job; AddToErrorLog and the summary lines append to it,
        /// and SaveErrorLog writes its whole content.
        /// </summary>
        private static StringBuilder errorLog;
        /// <summary>
        /// Root folder of the job: the tree searched on import, or the folder that export output
        /// goes into.
        /// </summary>
        private string mainPath;
        /// <summary>
        /// File being processed, kept so that warning lines can name it.
        /// </summary>
        private string currentFile = "";
        
        /// <summary>
        /// Import accepts "XML" or "CSV". Export sends "CSV" to the single-file writer and every
        /// other value to the per-test XML branch, where two values are recognised.
        /// </summary>
        private string fileFormat;
        /// <summary>
        /// Passed to the import helper together with addImportedTag for each patient created.
        /// </summary>
        public const string IMPORTED_TAG = "Imported";
        private BulkImportHelper()
        {

        }

        /// <summary>
        /// Returns the one shared instance, creating it on the first call.
        /// </summary>
        public static BulkImportHelper GetInstance()
        {
            if (_bulkImportHelper == null)
                _bulkImportHelper = new BulkImportHelper();
            return _bulkImportHelper;
        }

        /// <summary>
        /// Set false when a job starts and true as the last step of its finally block, after the
        /// log file is written.
        /// </summary>
        private bool importCompleted = false;
        private bool addImportedTag = true;

        /// <summary>
        /// Records the format and the current division, subdivision and user, then starts
        /// ImportData on a fresh worker. It returns without starting anything when a job is already
        /// running or when path is empty or white space.
        /// </summary>
        public void StartBulkImportJob(string fileFormat, string path="", bool createUnderImportedTag = true)
        {
            this.fileFormat = fileFormat;
            division = AppManager.CurrentDivision;
            subdivision = AppManager.CurrentSubdivision;
            email = AppManager.CurrentUserName;
            // Only one worker runs at a time; a second call during a job is ignored without
            // raising an error.
            if ((importWorker != null) && (importWorker.IsBusy))
                return;
            if (!string.IsNullOrWhiteSpace(path))
                mainPath = path;
            else
                return;
            importCompleted = false;
            ImportBusy = true;
            addImportedTag = createUnderImportedTag;
            // A new worker is built for each job, so the DoWork handler is attached once; reusing
            // one worker would stack another handler on every start.
            importWorker = new BackgroundWorker();
            importWorker.DoWork += new DoWorkEventHandler(ImportData);
            importWorker.WorkerSupportsCancellation = true;
            importWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Replaces the log buffer with a header naming the job, the start time, the division,
        /// subdivision, user, installation id and root path. It must run before any AddToErrorLog
        /// call in a job, because the buffer is null until the first job starts.
        /// </summary>
        void StartLog(string name="Import")
        {
            errorLog = new StringBuilder();
            errorLog.AppendLine(name + " started at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            errorLog.AppendLine("VTC: " + division);
            errorLog.AppendLine("VC: " + subdivision);
            errorLog.AppendLine("User: " + email);
            errorLog.AppendLine("Installation id: " + AppManager.CurrentInstallation.InstallationId.ToString());
            errorLog.AppendLine("Path: " + mainPath);
            errorLog.AppendLine("--------------------------------------------------------------------------");
            errorLog.AppendLine("");
        }
        string outputFileName = null;
        /// <summary>
        /// Worker body for imports: it reads the current context again, resets the counters, starts
        /// the log and dispatches on fileFormat. Any exception the import loops do not catch is
        /// logged here as one error. The finally block always writes the summary and the log file
        /// and clears the busy flag, so the UI sees the job end even after a failure.
        /// </summary>
        void ImportData(object sender, DoWorkEventArgs e)
        {
            try
            {
                division = AppManager.CurrentDivision;
                subdivision = AppManager.CurrentSubdivision;
                email = AppManager.CurrentUserName;
                // Reset on the worker thread just before work begins; patientCountTotal is left
                // alone so that the total from discovery survives.
                insertPatientCount = 0;
                errorCount = 0;
                warningCount = 0;
                StartLog();
                // A format value other than "XML" or "CSV" imports nothing, and the log then shows
                // zero counts.
                if(fileFormat=="XML")
                    importXml();
                else if (fileFormat == "CSV")
                    importCsv();
            }
            catch (Exception ex)
            {
                AddToErrorLog(ex.Message + ex.StackTrace);
                errorCount++;
            }
            finally
            {
                errorLog.AppendLine("");
                errorLog.AppendLine("--------------------------------------------------------------------------");
                // Reads the flag that StopImport sets through CancelAsync to choose between the
                // cancelled and the completed wording.
                if(importWorker.CancellationPending)
                    errorLog.AppendLine("Import cancelled at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                else
                    errorLog.AppendLine("Import completed at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                errorLog.AppendLine("Error count: " + errorCount.ToString());
                errorLog.AppendLine("Warning count: " + warningCount.ToString());
                errorLog.AppendLine("Import Patient count: " + insertPatientCount.ToString() + " out of " + patientCountTotal.ToString());

                // The log path is stored before importCompleted is set, so a caller that sees the
                // job as completed also gets the final log location.
                logFileLocation = SaveErrorLog();
                importCompleted = true;
                ImportBusy = false;
            }

        }

        /// <summary>
        /// Treats every line of every CSV file under mainPath as one patient record. A failing line
        /// becomes a warning and the rest of the file still runs. A failure to open or read a file
        /// becomes an error, and the loop moves on to the next file.
        /// </summary>
        private void importCsv()
        {
            // ToList takes the file list up front, so files added to the tree during the import
            // are not picked up.
            List<string> files = Directory.EnumerateFiles(mainPath, "*.csv", SearchOption.AllDirectories).ToList();

            foreach (string file in files)
            {
                // Cancellation is checked only between files, so a file that is already being read
                // is finished before the job stops.
                if (importWorker.CancellationPending)
                    return;
                try
                {
                    currentFile = file;
                            using (StreamReader reader = File.OpenText(file))
                            {
                                string line = "";
                                int line_no = 0;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    try
                                    {
                                        line_no++;
                                        string warning;
                                        // A false result comes with a reason in warning, which
                                        // goes to the log; a true result adds one to the imported
                                        // count.
                                        if (ImportXMLHelper.GetInstance().ImportAndCreatePatientFromCsv(line, out warning, addImportedTag, IMPORTED_TAG))
                                            insertPatientCount++;
                                        else
                                        {
                                            AddToErrorLog("WARNING: No patient for file " + currentFile + ", line " + line_no.ToString() + " could be imported. Reason: " + warning);
                                            warningCount++;
                                        }
                                    }
                                    catch (Exception exFile)
                                    {
                                        AddToErrorLog("WARNING: No patient for file " + currentFile + ", line " + line_no.ToString() + " could be imported. Reason: " + exFile.Message);
                                        warningCount++;
                                    }

                                }
                            }
                }
                catch (Exception ex)
                {
                    // Reached when the file itself cannot be opened or read; the stack trace and a
                    // separator line follow the message.
                    AddToErrorLog("ERROR: Folder " + file + " at " + DateTime.Now + ": " + ex.Message);
                    AddToErrorLog(ex.StackTrace);
                    errorLog.AppendLine("--------------------------------------------------------------------------");
                    errorCount++;
                }

            }
        }

        /// <summary>
        /// Treats each XML file under mainPath as one patient. A false result from the helper is
        /// logged as a warning, and an exception is logged as an error with its stack trace. Either
        /// way the loop continues with the next file.
        /// </summary>
        private void importXml()
        {
            List<string> files = Directory.EnumerateFiles(mainPath, "*.xml", SearchOption.AllDirectories).ToList();

            foreach (string file in files)
            {
                // Same per-file cancellation check as in the CSV import.
                if (importWorker.CancellationPending)
                    return;
                try
                {
                    currentFile = file;
                    if (!ImportXMLHelper.GetInstance().ImportAndCreatePatientFromXml(file, false, addImportedTag, IMPORTED_TAG))
                    {
                        AddToErrorLog("WARNING: No patient for file " + currentFile + " could be imported");
                        warningCount++;
                    }
                    else
                        insertPatientCount++;
                }
                catch (Exception ex)
                {
                    AddToErrorLog("ERROR: Folder " + file + " at " + DateTime.Now + ": " + ex.Message);
                    AddToErrorLog(ex.StackTrace);
                    errorLog.AppendLine("--------------------------------------------------------------------------");
                    errorCount++;
                }

            }
        }


        /// <summary>
        /// Shared by import and export jobs, so the busy check in either start method blocks both
        /// kinds of job.
        /// </summary>
        private BackgroundWorker importWorker;
        /// <summary>
        /// Asks the running worker to stop, writes the log as it stands now and returns that file's
        /// path. The worker's finally block later writes the log again with the summary added.
        /// </summary>
        public string StopImport()
        {
            if (importWorker != null)
                importWorker.CancelAsync();
            logFileLocation = SaveErrorLog();
            return logFileLocation;
        }

        /// <summary>
        /// Writes the whole log buffer to a file in a fixed temp folder, creating the folder when
        /// it is missing, and returns the path.
        /// </summary>
        private string SaveErrorLog()
        {
            if (!Directory.Exists(@"c:\Temp\ede\"))
                Directory.CreateDirectory(@"c:\Temp\ede\");
            // The name carries the current date, hour and minute, so two saves in the same minute
            // replace one file; a stop followed by the job's own save within that minute leaves
            // only the later log, which includes the summary.
            string location = @"c:\Temp\ede\log" + DateTime.Now.ToString("yyyyMMdd HHmm") + ".log";
            File.WriteAllText(location, errorLog.ToString());
            return location;
        }

        private void AddToErrorLog(string error)
        {
            errorLog.AppendLine(error);
        }

        /// <summary>
        /// Sets mainPath and returns the number of XML files under it as the patient count, storing
        /// the same number in patientCountTotal for the summary. An empty path returns zero and
        /// leaves mainPath unchanged.
        /// </summary>
        public void DiscoverDataForXmlBulkImport(out int patientCount, string path)
        {
            patientCountTotal = 0;
            patientCount = 0;

            if (!string.IsNullOrWhiteSpace(path))
                mainPath = path;
            else
                return;
            GetXmlPatientCount();
            patientCount = patientCountTotal;
        }

        /// <summary>
        /// One file counts as one patient, matching importXml, which adds at most one to the
        /// imported count per file.
        /// </summary>
        private void GetXmlPatientCount()
        {
            List<string> files = Directory.EnumerateFiles(mainPath, "*.xml", SearchOption.AllDirectories).ToList();
            
            if (files != null)
                patientCountTotal = files.Count;
        }

        /// <summary>
        /// Copies the shared counters, log path and completion flag as they stand at the call, for
        /// the UI to poll while the worker runs.
        /// </summary>
        public void GetImportStatus(out int errorCountOut, out int warningCountOut, out int importPatientCountOut, out string logFileLocationOut, out bool isImportCompleted)
        {
            errorCountOut = errorCount;
            warningCountOut = warningCount;
            importPatientCountOut = insertPatientCount;
            logFileLocationOut = logFileLocation;
            isImportCompleted = importCompleted;
        }

        /// <summary>
        /// CSV counterpart of DiscoverDataForXmlBulkImport: the patient count is the total number
        /// of lines across all CSV files under path.
        /// </summary>
        public void DiscoverDataForCsvBulkImport(out int patientCount, string path)
        {
            patientCountTotal = 0;
            patientCount = 0;

            if (!string.IsNullOrWhiteSpace(path))
                mainPath = path;
            else
                return;
            GetCsvPatientCount();
            patientCount = patientCountTotal;
        }

        /// <summary>
        /// Counts lines the same way importCsv reads them, so the total matches the number of
        /// import attempts; for example, two files of 10 and 5 lines give 15.
        /// </summary>
        private void GetCsvPatientCount()
        {
            List<string> files = Directory.EnumerateFiles(mainPath, "*.csv", SearchOption.AllDirectories).ToList();
            foreach (string file in files)
            {
                try
                {
                    int line_no = 0;
                    using (StreamReader reader = File.OpenText(file))
                    {
                        string line = "";
                        while ((line = reader.ReadLine()) != null)
                        {
                            line_no++;
                        }
                    }
                    // Added only after the file has been read to the end, so a file that fails
                    // part way contributes nothing.
                    patientCountTotal += line_no;
                }
                catch (Exception)
                {

                }

            }
        }

        /// <param name="path">folder to write the exported files to</param>
        public void StartBulkExportJob(string fileFormat, string path, DateTime dateFrom, DateTime dateTo)
        {
            // Stores the format, context and date range in fields, where ExportData reads them on
            // the worker thread.
            this.fileFormat = fileFormat;
            division = AppManager.CurrentDivision;
            subdivision = AppManager.CurrentSubdivision;
            email = AppManager.CurrentUserName;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            // Same one-job guard as for imports, since the worker is shared.
            if ((importWorker != null) && (importWorker.IsBusy))
                return;
            if (!string.IsNullOrWhiteSpace(path))
                mainPath = path;
            else
                return;
            importCompleted = false;
            ImportBusy = true;
            // A fresh worker for each job, running ExportData.
            importWorker = new BackgroundWorker();
            importWorker.DoWork += new DoWorkEventHandler(ExportData);
            importWorker.WorkerSupportsCancellation = true;
            importWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Range passed to the test-id query in GetExportTests.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;
        /// <summary>
        /// Worker body for exports, with the same structure as ImportData: reset the counters,
        /// start the log under the name "Export", export the tests, and always write a summary plus
        /// the log file in finally. Unlike ImportData it does not re-read division, subdivision and
        /// user, so the log header shows the values captured by StartBulkExportJob.
        /// </summary>
        void ExportData(object sender, DoWorkEventArgs e)
        {
            try
            {
                // insertPatientCount doubles as the exported-test count reported in the summary.
                insertPatientCount = 0;
                errorCount = 0;
                warningCount = 0;
                StartLog("Export");
                GetExportTests();
            }
            catch (Exception ex)
            {
                AddToErrorLog(ex.Message + ex.StackTrace);
                errorCount++;
            }
            finally
            {
                errorLog.AppendLine("");
                errorLog.AppendLine("--------------------------------------------------------------------------");
                if(importWorker.CancellationPending)
                    errorLog.AppendLine("Export cancelled at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                else
                    errorLog.AppendLine("Export completed at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                errorLog.AppendLine("Error count: " + errorCount.ToString());
                errorLog.AppendLine("Warning count: " + warningCount.ToString());
                errorLog.AppendLine("Exported Test count: " + insertPatientCount.ToString() + " out of " + patientCountTotal.ToString());
                // outputFileName holds the CSV file path, or the folder of the last XML file
                // written; it is null only until the first export picks a path.
                if(outputFileName != null)
                errorLog.AppendLine("Location of output file(s): " + outputFileName);

                logFileLocation = SaveErrorLog();
                importCompleted = true;
                ImportBusy = false;
            }

        }

        /// <summary>
        /// Fetches the ids of the tests in the date range and sends them either to the single CSV
        /// writer or to the per-test XML writer.
        /// </summary>
        private void GetExportTests()
        {
            List<Guid> testList = QueryClindat.getTestIdsForDatespan(dateFrom, dateTo);
            if(fileFormat == "CSV")
                exportCsv(testList);
            else
            {
                exportXmlFormats(testList);
            }
           
        }
        /// <summary>
        /// For each test, loads the test, its clinical data row and its patient; each lookup logs
        /// its own error and skips the test when it fails. Exceptions while a file is built or
        /// written are logged with the test id and counted as errors, and the loop goes on.
        /// </summary>
        private void exportXmlFormats(List<Guid> testList)
        {
            foreach (Guid test in testList)
            {
                try
                {
                    ClinicalTestDetail clinTest;
                    if (!TryGetClinicalTest(test, out clinTest))
                        continue;

                    XElement row;
                    if (!TryGetClinicalRow(clinTest, out row))
                        continue;

                    PersonDetail patient;
                    if (!TryGetPatient(clinTest, out patient))
                        continue;

                    // A format other than the two values checked here writes nothing and counts
                    // nothing for the test.
                    if (fileFormat == "Sydaza")
                        exportSydazaXml(clinTest, row, patient);
                    else if (fileFormat == "XML")
                        exportSyratecXml(clinTest, row, patient);
                }
                catch (Exception ex)
                {
                    AddToErrorLog("Could not export test with Id " + test.ToString() + ": " + ex.Message);
                    errorCount++;
                }
            }
        }

        /// <summary>
        /// Collects a header plus one line per exported test in memory and writes them all at the
        /// end as one file, so a failing test is missing from the file without stopping it. When
        /// the range holds no usable tests, the file is still written with only the header.
        /// </summary>
        private void exportCsv(List<Guid> testList)
        {
            List<string> lines = new List<string>();
            lines.Add(BuildHeaderCsv());
            // The file name carries the start date, hour and minute, so a second export in the
            // same minute overwrites the first file.
            outputFileName = Path.Combine(mainPath, "syraTec_OUT_" + DateTime.Now.ToString("yyyyMMdd HHmm") + ".csv");
            foreach (Guid test in testList)
            {
                try
                {
                    ClinicalTestDetail clinTest;
                    if (!TryGetClinicalTest(test, out clinTest))
                        continue;

                    XElement row;
                    if (!TryGetClinicalRow(clinTest, out row))
                        continue;

                    PersonDetail patient;
                    if (!TryGetPatient(clinTest, out patient))
                        continue;

                    // Both identification numbers are looked up by identification type and written
                    // exactly as the query returns them.
                    string idNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number"));
                    string passportNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "Passport Number"));

                    lines.Add(BuildCsvLine(clinTest, row, patient, idNumber, passportNumber));
                    // Counted only after the line is added, so a test that throws while its line
                    // is built is not counted.
                    insertPatientCount++;
                }
                catch (Exception ex)
                {
                    AddToErrorLog("Could not export test with Id " + test.ToString() + ": " + ex.Message);
                    errorCount++;
                }
            }

            File.WriteAllLines(outputFileName, lines);

        }

        /// <summary>
        /// Lets the caller supply the expected total for an export, shown as the "out of" figure in
        /// the log summary.
        /// </summary>
        public static void SetTotalCount(int count)
        {
            patientCountTotal = count;  
        }

        /// <summary>
        /// 22 single columns followed by four groups of 11 frequency columns, 66 columns in all;
        /// BuildCsvLine must emit its values in exactly this order.
        /// </summary>
        private string BuildHeaderCsv()
        {
            return "FirstName,LastName,IDNumber,PassportNumber,CompanyName,Department,JobTitle,EmployeeNumber,DateOfBirth,Significance,PatientSyratecGuid,MacroName,OperatorRegBody,OperatorRegNo,OperatorName,syraTecTestGuid,TestDateTime,PdfFileLocation,CyvoviaSerialNumber,CalibrationDate,PLH,TotalFalsePositives,AIR_L_125,AIR_L_250,AIR_L_500,AIR_L_750,AIR_L_1000,AIR_L_1500,AIR_L_2000,AIR_L_3000,AIR_L_4000,AIR_L_6000,AIR_L_8000,AIR_R_125,AIR_R_250,AIR_R_500,AIR_R_750,AIR_R_1000,AIR_R_1500,AIR_R_2000,AIR_R_3000,AIR_R_4000,AIR_R_6000,AIR_R_8000,BONE_L_125,BONE_L_250,BONE_L_500,BONE_L_750,BONE_L_1000,BONE_L_1500,BONE_L_2000,BONE_L_3000,BONE_L_4000,BONE_L_6000,BONE_L_8000,BONE_R_125,BONE_R_250,BONE_R_500,BONE_R_750,BONE_R_1000,BONE_R_1500,BONE_R_2000,BONE_R_3000,BONE_R_4000,BONE_R_6000,BONE_R_8000";
        }

        /// <summary>
        /// Builds one data row matching BuildHeaderCsv column for column. Air and bone thresholds
        /// are read from the clinical row into per-frequency dictionaries for each ear, and each
        /// dictionary becomes 11 comma-joined values. The MacroName and PdfFileLocation columns are
        /// written empty.
        /// </summary>
        private string BuildCsvLine(ClinicalTestDetail clinTest, XElement row, PersonDetail patient, string idNumber, string passportNumber)
        {

            Dictionary<int, decimal> airLeft;
            Dictionary<int, decimal> airRight;
            string mask, macroname;
            // The mask and macroname outputs of both calls are not written to the line; the second
            // call overwrites the values from the first.
            Tools.GetDelphiData(row, out airLeft, out airRight, out mask, out macroname, "air_left", "air_right");
            Dictionary<int, decimal> boneLeft;
            Dictionary<int, decimal> boneRight;
            Tools.GetDelphiData(row, out boneLeft, out boneRight, out mask, out macroname, "bone_left", "bone_right");

            return CsvField(patient.Name)                                                   //FirstName
                 + "," + CsvField(patient.Surname)                                          //LastName
                 + "," + CsvField(idNumber)                                                 //IDNumber
                 + "," + CsvField(passportNumber)                                           //PassportNumber
                 + "," + CsvField(patient.Company)                                          //CompanyName
                 + "," + CsvField(patient.Department)                                       //Department
                 + "," + CsvField(patient.JobTitle)                                         //JobTitle
                 + "," + CsvField(patient.EmployeeNumber)                                   //EmployeeNumber
                 + "," + patient.DateOfBirth.ToString("yyyy-MM-dd")                         //DateOfBirth

                 + "," + GetSignificance(clinTest.SignificanceTpId).ToString()               //Significance
                 + "," + patient.PersonId.ToString()                                        //PatientSyratecGuid
                 + "," + ""                                                                 //MacroName
                 + "," + CsvField(clinTest.CreatedByHCPRegBody)                             //OperatorRegBody
                 + "," + CsvField(clinTest.CreatedByHCPRegBodyNo)                           //OperatorRegNo
                 + "," + CsvField(clinTest.CreatedByHCPRegBodyName)                        //OperatorName
                 + "," + clinTest.ClinicalTestId.ToString()                                 //syraTecTestGuid
                 + "," + clinTest.DateCreated.ToString("yyyy-MM-dd HH:mm:ss")               //TestDateTime
                 + "," + ""                                                                 //PdfFileLocation
                 + "," + Tools.GetXDocRowAttribute(row, "cyvovia_serial_number")           //CyvoviaSerialNumber
                 + "," + Tools.GetXDocRowAttribute(row, "device_last_calibration_date")     //CalibrationDate
                 + "," + Tools.GetXDocRowAttribute(row, "plh")                              //PLH
                 + "," + Tools.GetXDocRowAttribute(row, "total_false_pos_responses")        //TotalFalsePositives
                 + "," + GetThresholdsCsv(airLeft)                                          //AIR_L_125,AIR_L_250,AIR_L_500,AIR_L_750,AIR_L_1000,AIR_L_1500,AIR_L_2000,AIR_L_3000,AIR_L_4000,AIR_L_6000,AIR_L_8000
                 + "," + GetThresholdsCsv(airRight)                                         //AIR_R_125,AIR_R_250,AIR_R_500,AIR_R_750,AIR_R_1000,AIR_R_1500,AIR_R_2000,AIR_R_3000,AIR_R_4000,AIR_R_6000,AIR_R_8000
                 + "," + GetThresholdsCsv(boneLeft)                                         //BONE_L_125,BONE_L_250,BONE_L_500,BONE_L_750,BONE_L_1000,BONE_L_1500,BONE_L_2000,BONE_L_3000,BONE_L_4000,BONE_L_6000,BONE_L_8000	
                + "," + GetThresholdsCsv(boneRight);                                        //BONE_R_125,BONE_R_250,BONE_R_500,BONE_R_750,BONE_R_1000,BONE_R_1500,BONE_R_2000,BONE_R_3000,BONE_R_4000,BONE_R_6000,BONE_R_8000

        }

        /// <summary>
        /// Maps a significance type id to the one-letter code written in exports. Ids 3, 15 and 16
        /// give 'B', 8 and 9 give 'F', and 11 gives 'E'; every other id, listed or not, gives 'O'.
        /// For example, id 7 falls to the default and yields 'O'.
        /// </summary>
        private char GetSignificance(int significanceTpId)
        {
            switch (significanceTpId)
            {
                case 3: return 'B';
                case 15: return 'B';
                case 16: return 'B';
                case 8: return 'F';
                case 9: return 'F';
                case 11: return 'E';
                case 10: return 'O';
                case 12: return 'O';
                case 13: return 'O';
                case 14: return 'O';
                default: return 'O';
            }
        }

        /// <summary>
        /// Emits the value for each of the 11 standard frequencies in a fixed order, so every ear
        /// and conduction type fills exactly 11 columns. For example, a dictionary holding only
        /// 500→25 and 1000→30 gives "--,--,25,--,30,--,--,--,--,--,--".
        /// </summary>
        private string GetThresholdsCsv(Dictionary<int, decimal> dict)
        {
            string csv = "";
            int[] freqs = { 125, 250, 500, 750, 1000, 1500, 2000, 3000, 4000, 6000, 8000 };
            foreach (int freq in freqs)
                csv += GetThreshold(dict, freq) + ",";
            // Drops the comma added after the last value; the frequency array is never empty, so
            // there is always one comma to remove.
            return csv.Substring(0, csv.Length - 1);
        }

        /// <summary>
        /// A frequency with no measured value is written as "--", so the column count stays fixed.
        /// Values are written with the invariant culture, so a fraction keeps its point.
        /// </summary>
        private static string GetThreshold(Dictionary<int, decimal> dict, int freq)
        {
            if (dict.Keys.Contains(freq))
                return dict[freq].ToString(CultureInfo.InvariantCulture);
            else
                return "--";
        }

        /// <summary>
        /// Quotes a text value that holds a comma, a quote or a line break, doubling its quotes, so
        /// the value stays in its own column.
        /// </summary>
        private static string CsvField(string value)
        {
            if (value == null || value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Uses the first person returned for the test's patient id; an empty or null result is
        /// logged as an error and the test is skipped.
        /// </summary>
        private bool TryGetPatient(ClinicalTestDetail clinTest, out PersonDetail patient)
        {
            List<PersonDetail> persons = QueryDemogr.GetPersonDetail(clinTest.PatientId);
            if (persons == null || persons.Count == 0)
            {
                AddToErrorLog("Could not retrieve patient for test with Id " + clinTest.ClinicalTestId.ToString());
                errorCount++;
                patient = null;
                return false;
            }
            else
                patient = persons[0];
            return true;
        }

        private bool TryGetClinicalRow(ClinicalTestDetail clinTest, out XElement row)
        {
            
            // A null row from Tools.GetRowData is treated as a missing test: it is logged, counted
            // as an error and the caller skips the test.
            row = Tools.GetRowData(clinTest.ClinicalDataFilePath);
            if (row == null)
            {
                AddToErrorLog("Could not find test with Id " + clinTest.ClinicalTestId.ToString());
                errorCount++;
                return false;
            }
            return true;        
        }

        /// <summary>
        /// Looks up the test detail by id; a null result is logged, counted as an error and makes
        /// the caller skip the test.
        /// </summary>
        private bool TryGetClinicalTest(Guid test, out ClinicalTestDetail clinTest)
        {
            clinTest = QueryClindat.GetTestDetail(test);
            if (clinTest == null)
            {
                AddToErrorLog("Could not find test with Id " + test.ToString());
                errorCount++;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one XML file per test in the external records-system layout. A native audiogram
        /// is filled first, with thresholds added by the import helper, and is then passed to the
        /// constructor of the external audiogram type. The external patient record carries that
        /// audiogram and is serialized to a file directly in mainPath.
        /// </summary>
        private void exportSydazaXml(ClinicalTestDetail clinTest, XElement row, PersonDetail patient)
        {
            Dictionary<int, decimal> airLeft;
            Dictionary<int, decimal> airRight;
            string mask, macroname;
            Tools.GetDelphiData(row, out airLeft, out airRight, out mask, out macroname, "air_left", "air_right");
            Dictionary<int, decimal> boneLeft;
            Dictionary<int, decimal> boneRight;
            Tools.GetDelphiData(row, out boneLeft, out boneRight, out mask, out macroname, "bone_left", "bone_right");
            string idNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number"));
            string passportNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "Passport Number"));
            // The id field is the identification number followed by " 0", and the company field is
            // "0 " followed by the company name; for example, id 123 gives "123 0".
            SydazaEMR.Patient sydazaPatient = new SydazaEMR.Patient
            {
                Name = patient.Name,
                Lastname = patient.Surname,
                SyratecPatientId = patient.PersonId.ToString(),
                Date_of_birth = patient.DateOfBirth.ToString("yyyy-MM-dd"),

                SerielNumber = Tools.GetXDocRowAttribute(row, "cyvovia_serial_number"),
                DeviceTestNo = clinTest.ClinicalTestId.ToString(),
                Cpr_id = idNumber + " " + "0",
                Firm_school = "0 " + patient.Company
            };
            SyratecAudiogram syratecAudiogram = new SyratecAudiogram
            {
                syraTecTestId = clinTest.ClinicalTestId.ToString(),
                TestDateTime = clinTest.DateCreated.ToString("yyyy-MM-dd HH:mm:ss"),
                CyvoviaSerialNumber = Tools.GetXDocRowAttribute(row, "cyvovia_serial_number"),
                CalibrationDate = Tools.GetXDocRowAttribute(row, "device_last_calibration_date"),
                PLH = Tools.GetXDocRowAttribute(row, "plh"),
                TotalFalsePositives = Tools.GetXDocRowAttribute(row, "total_false_pos_responses"),
            };
            syratecAudiogram.Significance = GetSignificance(clinTest.SignificanceTpId).ToString();
            // Passed by ref, so the helper may replace the audiogram object itself, not only set
            // its fields.
            ImportXMLHelper.PopulateAirThresholds(ref syratecAudiogram, airLeft, airRight);
            ImportXMLHelper.PopulateBoneThresholds(ref syratecAudiogram, boneLeft, boneRight);
            Utils.SydazaEMR.Audiogram sydazaAudiogram = new SydazaEMR.Audiogram(syratecAudiogram);
            // The external layout takes the test time in a compact date_time form without
            // separators, unlike the native TestDateTime.
            sydazaAudiogram.Date_Time_of_meassure = clinTest.DateCreated.ToString("yyyyMMdd_HHmmss");

            sydazaPatient.Audiogram = sydazaAudiogram;

            string file = XMLHelper.Serialize(sydazaPatient);
            // Output goes straight into mainPath, with no dated subfolder, unlike the native XML
            // export.
            outputFileName = mainPath;
            if(!Directory.Exists(outputFileName))
                Directory.CreateDirectory(outputFileName);
            // The file name joins the identification number, the first letter of the first name,
            // the surname, the test id and a trailing 0, separated by spaces. Taking the first
            // letter requires a non-empty name, and any exception here is caught by
            // exportXmlFormats.
            string fileLocation = Path.Combine(outputFileName, idNumber + " " + patient.Name.Substring(0,1) + " " + patient.Surname + " " + clinTest.ClinicalTestId.ToString() + " " + "0" + ".xml");
            // An existing file for the same test is replaced, so repeating an export overwrites
            // the earlier output.
            if(File.Exists(fileLocation))
                File.Delete(fileLocation);
            File.WriteAllText(fileLocation, file);
            // Counted only after the file has been written.
            insertPatientCount++;

        }

        /// <summary>
        /// Writes one XML file per test in the native layout: a patient record with identity,
        /// employment and operator fields, holding an audiogram with device data, significance code
        /// and air and bone thresholds. Files go into a subfolder of mainPath named by the current
        /// day, and each is named by its test id, so a test has at most one file per day folder.
        /// </summary>
        private void exportSyratecXml(ClinicalTestDetail clinTest, XElement row, PersonDetail patient)
        {
            Dictionary<int, decimal> airLeft;
            Dictionary<int, decimal> airRight;
            string mask, macroname;
            Tools.GetDelphiData(row, out airLeft, out airRight, out mask, out macroname, "air_left", "air_right");
            Dictionary<int, decimal> boneLeft;
            Dictionary<int, decimal> boneRight;
            Tools.GetDelphiData(row, out boneLeft, out boneRight, out mask, out macroname, "bone_left", "bone_right");
            string idNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number"));
            string passportNumber = QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient.PersonId, QueryLkp.GetLkpTpId("IdentificationTp", "Passport Number"));
            SyratecPatient syratecPatient = new SyratecPatient
            {
                FirstName = patient.Name,
                LastName = patient.Surname,
                IDNumber = idNumber,
                PassportNumber = passportNumber,
                CompanyName = patient.Company,
                Department = patient.Department,
                JobTitle = patient.JobTitle,
                EmployeeNumber = patient.EmployeeNumber,
                DateOfBirth = patient.DateOfBirth.ToString("yyyy-MM-dd"),
                PatientSyratecGuid = patient.PersonId.ToString(),
                OperatorRegBody = clinTest.CreatedByHCPRegBody,
                OperatorName = clinTest.CreatedByHCPRegBodyName,
                OperatorRegNo = clinTest.CreatedByHCPRegBodyNo
            };
            SyratecAudiogram syratecAudiogram = new SyratecAudiogram
            {
                syraTecTestId = clinTest.ClinicalTestId.ToString(),
                TestDateTime = clinTest.DateCreated.ToString("yyyy-MM-dd HH:mm:ss"),
                CyvoviaSerialNumber = Tools.GetXDocRowAttribute(row, "cyvovia_serial_number"),
                CalibrationDate = Tools.GetXDocRowAttribute(row, "device_last_calibration_date"),
                PLH = Tools.GetXDocRowAttribute(row, "plh"),
                TotalFalsePositives = Tools.GetXDocRowAttribute(row, "total_false_pos_responses"),
            };
            syratecAudiogram.Significance = GetSignificance(clinTest.SignificanceTpId).ToString();
            ImportXMLHelper.PopulateAirThresholds(ref syratecAudiogram, airLeft, airRight);
            ImportXMLHelper.PopulateBoneThresholds(ref syratecAudiogram, boneLeft, boneRight);
            syratecPatient.Audiogram = syratecAudiogram;

            string file = XMLHelper.Serialize(syratecPatient);
            // The day folder is based on the time of export, not on the test date, so all exports
            // run on the same day share one folder.
            outputFileName = Path.Combine(mainPath, DateTime.Now.ToString("yyyyMMdd"));
            if (!Directory.Exists(outputFileName))
                Directory.CreateDirectory(outputFileName);
            string fileLocation = Path.Combine(outputFileName, clinTest.ClinicalTestId.ToString() + ".xml");
            if (File.Exists(fileLocation))
                File.Delete(fileLocation);
            File.WriteAllText(fileLocation, file);
            insertPatientCount++;
        }

        
    }
}
