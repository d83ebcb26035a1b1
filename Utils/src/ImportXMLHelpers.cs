/*
 * Imports one patient per call and passes it to QueryDemogr.CreateOrUpdatePatient. The source is
 * an XML file read as SyratecPatient or, failing that, as Utils.SydazaEMR.Patient, or a single
 * comma-separated line. Each import records the detected format in the static ImportFileFormat and
 * keeps the parsed patient on AppManager. SaveAutoImportOutputFile later reads both to build the
 * results file, so an import must run before the matching save. Input and output files are copied
 * into dated backup folders before they are replaced or deleted. Audiogram thresholds are copied
 * from per-frequency dictionaries into string properties, with "--" where a frequency is missing.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Utils.SydazaEMR;

namespace Utils
{
    public class PatientDataNotFoundException : Exception
    {
        public PatientDataNotFoundException(string message) : base(message) { }
    }

    public class ImportXMLHelper
    {
        public static string AutoImportFolder = "";

        public static DateTime lastImportedFileDate;
        /// <summary>
        /// Shared by all callers: the import methods set it and SaveAutoImportOutputFile reads it
        /// to choose the output shape. While it stays IMPORT_FILE_FORMAT_NONE, a save writes no
        /// output file but still removes the import file.
        /// </summary>
        public static char ImportFileFormat = IMPORT_FILE_FORMAT_NONE;

        private static ImportXMLHelper _importXMLHelper;
        private BackgroundWorker importWorker;
        private static int patientCountTotal;
        private static string mainPath;

        private const string JOB_NAME = "ImportXMLHelper";

        #region Constants

        public const char IMPORT_FILE_FORMAT_NONE = 'N';
        public const char IMPORT_FILE_FORMAT_SYRATEC = 'E';
        public const char IMPORT_FILE_FORMAT_SYDAZA = 'I';
        /// <summary>
        /// Backups go to a per-day subfolder of this fixed path and are named from the file's last
        /// write time, so two files written in the same second share one backup name.
        /// </summary>
        public const string IMPORT_FILE_BACKUP_FOLDER = @"c:\syraTecDotNet\OHAutoImport\Bck";
        public const string AUTO_IMPORT_OUTPUT_FILE_NAME = "KuduOut.xml";
        public const string TAG_FOR_AUTO_IMPORT = "Auto-Import";

        #endregion

        private ImportXMLHelper(){}

        /// <summary>
        /// Creates the single instance on the first call and returns that same object afterwards;
        /// the private constructor makes this the only way to obtain one.
        /// </summary>
        public static ImportXMLHelper GetInstance()
        {
            if (_importXMLHelper == null) 
                _importXMLHelper = new ImportXMLHelper();
            return _importXMLHelper;
        }

        /// <summary>
        /// Returns true when a patient was parsed from the file, even if both names were blank and
        /// so no database record was made. Returns false when neither XML shape could be read or
        /// any step threw.
        /// </summary>
        public bool ImportAndCreatePatientFromXml(string fileLocation, bool deleteAfterImport = true, bool addImportedTag = false, string importedTag = "")
        {
            try
            {
                // GetSyratecPatient swallows every read or parse error and returns null, so null
                // here means the file is not in the SyratecPatient shape and the Sydaza shape is
                // tried next.
                var syratecPatient = GetSyratecPatient(fileLocation);
                if (syratecPatient != null)
                    ImportFileFormat = IMPORT_FILE_FORMAT_SYRATEC;
                else
                {
                    var sydazaPatient = GetSydazaEMRPatient(fileLocation);

                    // Only this branch removes the import file, and it does so before the parse
                    // result is checked, so with deleteAfterImport the file is backed up and
                    // deleted even when the Sydaza parse also returned null.
                    // BackupAndRemoveImportFile acts on AppManager.CurrentImportedFile rather than
                    // fileLocation, so the caller must have set it to this same file.
                    if (deleteAfterImport)
                        BackupAndRemoveImportFile();
 
                    if (sydazaPatient == null)
                        return false;

                    ImportFileFormat = IMPORT_FILE_FORMAT_SYDAZA;
                    // Kept so that GenerateSydazaOutput can later write the results onto this same
                    // object.
                    AppManager.ImportSydazaPatient = sydazaPatient;
                    syratecPatient = new SyratecPatient();
                    syratecPatient.FirstName = sydazaPatient.Name;
                    syratecPatient.LastName = sydazaPatient.Lastname;
                    
                    if (!string.IsNullOrWhiteSpace(sydazaPatient.Cpr_id))
                    {
                        // Only the text before the first space becomes the ID: "1234 AB" gives
                        // "1234", while a value with no space is used whole.
                        string[] cpr_id_parts = sydazaPatient.Cpr_id.Split(' ');
                        if (cpr_id_parts.Length > 1)
                        {
                            syratecPatient.IDNumber = cpr_id_parts[0];
                        }
                        else
                            syratecPatient.IDNumber = sydazaPatient.Cpr_id;
                    }

                    // The first two characters are dropped, so "01Acme" becomes "Acme"; a value of
                    // two characters or fewer leaves CompanyName unset.
                    if (!string.IsNullOrWhiteSpace(sydazaPatient.Firm_school) && sydazaPatient.Firm_school.Length > 2)
                    {
                        syratecPatient.CompanyName = sydazaPatient.Firm_school.Substring(2);
                    }
                    
                    syratecPatient.DateOfBirth = sydazaPatient.Date_of_birth;
                }
                AppManager.ImportSyratecPatient = syratecPatient;

                // A record is created or updated only when at least one name is non-blank, and the
                // returned id becomes the current patient.
                if (!string.IsNullOrWhiteSpace(syratecPatient.FirstName) || !string.IsNullOrWhiteSpace(syratecPatient.LastName))
                    AppManager.CurrentPatientId = QueryDemogr.CreateOrUpdatePatient(syratecPatient, addImportedTag, importedTag);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The string passed as fileLocation goes straight to GetSyratecPatientFromCsv and is
        /// parsed as one CSV line of text, not opened as a path. On failure, error holds either the
        /// parse message (for example "Header row") or the exception message.
        /// </summary>
        public bool ImportAndCreatePatientFromCsv(string fileLocation, out string error, bool addImportedTag = false, string importedTag = "")
        {
            try
            {
                error = "";
                var syratecPatient = GetSyratecPatientFromCsv(fileLocation, out error);
                
                if (syratecPatient != null)
                    ImportFileFormat = IMPORT_FILE_FORMAT_SYRATEC;
                else
                    return false;
                
                AppManager.ImportSyratecPatient = syratecPatient;

                if (!string.IsNullOrWhiteSpace(syratecPatient.FirstName) || !string.IsNullOrWhiteSpace(syratecPatient.LastName))
                    AppManager.CurrentPatientId = QueryDemogr.CreateOrUpdatePatient(syratecPatient, addImportedTag, importedTag);

                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Copies AppManager.CurrentImportedFile to IMPORT_FILE_BACKUP_FOLDER\yyyyMMdd\yyyyMMdd
        /// HHmmss_IN.xml, using the file's last write time, and then deletes the original. Failures
        /// are logged and never thrown.
        /// </summary>
        public void BackupAndRemoveImportFile()
        {
            try
            {
                if (File.Exists(AppManager.CurrentImportedFile))
                {
                    // Backup the syraTec import xml file into the backup folder
                    DateTime backUpDateTime = File.GetLastWriteTime(AppManager.CurrentImportedFile);
                    string backupImportFolder = Path.Combine(IMPORT_FILE_BACKUP_FOLDER, backUpDateTime.ToString("yyyyMMdd"));
                    string savePath = Path.Combine(backupImportFolder, backUpDateTime.ToString("yyyyMMdd HHmmss") + "_IN.xml");

                    if (!Directory.Exists(backupImportFolder))
                        Directory.CreateDirectory(backupImportFolder);
                    // If a backup with the same timestamp already exists, it is kept and this copy
                    // is skipped, but the original is still deleted below.
                    if (!File.Exists(savePath))
                        File.Copy(AppManager.CurrentImportedFile, savePath);

                    // Then, delete the original file
                    File.Delete(AppManager.CurrentImportedFile);
                }
            }
            catch (Exception e)
            {
                AppManager.logError(e, AppManager.JOB_NAME);
            }
        }

        /// <summary>
        /// Writes the results as KuduOut.xml in importFolder, in the same shape the patient was
        /// imported in, and then removes the import file. Blank clinicalData does nothing at all,
        /// not even the removal.
        /// </summary>
        public void SaveAutoImportOutputFile(string clinicalData, string importFolder, Guid syratecPatientId, Guid syratecTestId)
        {
            if (!string.IsNullOrWhiteSpace(clinicalData))
            {
                if (ImportFileFormat == IMPORT_FILE_FORMAT_SYRATEC)
                {
                    SyratecPatient exportPatient = GenerateSyratecOutput(clinicalData, syratecPatientId, syratecTestId);
                    string outputFilePath = GetOutputFilePath(importFolder);
                    // The previous output file is backed up before it is deleted so its contents
                    // survive the overwrite; the new file is backed up again after writing.
                    if (File.Exists(outputFilePath))
                    {
                        BackupImportOutFile(outputFilePath);
                        File.Delete(outputFilePath);
                    }
                    File.WriteAllText(outputFilePath, XMLHelper.Serialize(exportPatient));
                    BackupImportOutFile(outputFilePath);
                }
                else if (ImportFileFormat == IMPORT_FILE_FORMAT_SYDAZA)
                {
                    Utils.SydazaEMR.Patient exportPatient = GenerateSydazaOutput(clinicalData, syratecPatientId, syratecTestId);
                    string outputFilePath = GetOutputFilePath(importFolder);
                    if (File.Exists(outputFilePath))
                    {
                        BackupImportOutFile(outputFilePath);
                        File.Delete(outputFilePath);
                    }
                    File.WriteAllText(outputFilePath, XMLHelper.Serialize(exportPatient));
                    BackupImportOutFile(outputFilePath);
                }

                // Runs for every format, including IMPORT_FILE_FORMAT_NONE.
                BackupAndRemoveImportFile();
            }
        }

        /// <summary>
        /// Fills in the patient kept by the last import rather than a copy, so
        /// AppManager.ImportSyratecPatient itself gains the ids and the audiogram. Returns null if
        /// no patient was imported. Only air thresholds are set here, so the bone properties stay
        /// null.
        /// </summary>
        private SyratecPatient GenerateSyratecOutput(string clinicalData, Guid syratecPatientId, Guid syratecTestId)
        {
            SyratecPatient syratecPatient = AppManager.ImportSyratecPatient;
            if (syratecPatient == null)
                return null;

            SyratecAudiogram audiogram = new SyratecAudiogram();
            syratecPatient.PatientSyratecGuid = syratecPatientId.ToString();
            audiogram.syraTecTestId = syratecTestId.ToString();

            Dictionary<int, decimal> dict_air_l;
            Dictionary<int, decimal> dict_air_r;

            string macroName, significance;

            // Parses the left and right air series from clinicalData into frequency-to-value
            // dictionaries; macroName and significance are filled but not used here.
            Tools.GetDelphiData(clinicalData, out dict_air_l, out dict_air_r, out macroName, out significance, "air_left", "air_right");
            // Extract the data from the clinicaldata row and populate the SyratecAudiogram object accordingly
            if (dict_air_l != null && dict_air_r != null && dict_air_l.Keys != null && dict_air_r.Keys != null)
            {
                PopulateAirThresholds(ref audiogram, dict_air_l, dict_air_r);
            }

            syratecPatient.Audiogram = audiogram;

            // Device fields come from the row attributes of the same clinicalData text and are
            // copied as strings without conversion.
            var deviceData = Tools.GetRowDataFromDelphiXMLString(clinicalData);
            syratecPatient.Audiogram.syraTecTestId = syratecTestId.ToString();
            syratecPatient.Audiogram.CyvoviaSerialNumber = XMLHelper.GetXDocRowAttribute(deviceData, "cyvovia_serial_number");
            syratecPatient.Audiogram.CalibrationDate = XMLHelper.GetXDocRowAttribute(deviceData, "device_last_calibration_date");
            syratecPatient.Audiogram.PLH = XMLHelper.GetXDocRowAttribute(deviceData, "plh");
            syratecPatient.Audiogram.TotalFalsePositives = XMLHelper.GetXDocRowAttribute(deviceData, "total_false_pos_responses");
            
            return syratecPatient;
        }

        private string GetOutputFilePath(string importFolder)
        {
            return Path.Combine(importFolder, AUTO_IMPORT_OUTPUT_FILE_NAME);
        }

        /// <summary>
        /// Unlike the input backup, an existing backup with the same timestamp is replaced, so the
        /// last copy made within one second wins. Errors are logged, not thrown.
        /// </summary>
        private void BackupImportOutFile(string outputFilePath)
        {
            try
            {
                if (File.Exists(outputFilePath))
                {
                    // Backup the output xml file into the backup folder
                    DateTime backUpDateTime = File.GetLastWriteTime(outputFilePath);
                    string backupImportFolder = Path.Combine(IMPORT_FILE_BACKUP_FOLDER, backUpDateTime.ToString("yyyyMMdd"));
                    string savePath = Path.Combine(backupImportFolder, backUpDateTime.ToString("yyyyMMdd HHmmss") + "_OUT.xml");

                    if (!Directory.Exists(backupImportFolder))
                        Directory.CreateDirectory(backupImportFolder);
                    if (File.Exists(savePath))
                        File.Delete(savePath);
                    File.Copy(outputFilePath, savePath);
                }
            }
            catch (Exception e)
            {
                AppManager.logError(e, AppManager.JOB_NAME);
            }
        }

        /// <summary>
        /// Like GenerateSyratecOutput, this edits the patient held in
        /// AppManager.ImportSydazaPatient in place and returns null when none was imported. It also
        /// reads the bone series and converts the combined result through the
        /// Utils.SydazaEMR.Audiogram constructor.
        /// </summary>
        private Utils.SydazaEMR.Patient GenerateSydazaOutput(string clinicalData, Guid syratecPatientId, Guid syratecTestId)
        {
            Utils.SydazaEMR.Patient sydazaPatient = AppManager.ImportSydazaPatient;
            if (sydazaPatient == null)
                return null;

            sydazaPatient.SyratecPatientId    = syratecPatientId.ToString();
            sydazaPatient.DeviceTestNo      = syratecTestId.ToString();

            Dictionary<int, decimal> dict_air_l;
            Dictionary<int, decimal> dict_air_r;
            string macroName, significance;

            Tools.GetDelphiData(clinicalData, out dict_air_l, out dict_air_r, out macroName, out significance, "air_left", "air_right");
            Dictionary<int, decimal> dict_bone_l;
            Dictionary<int, decimal> dict_bone_r;
            Tools.GetDelphiData(clinicalData, out dict_bone_l, out dict_bone_r, out macroName, out significance, "bone_left", "bone_right");

            SyratecAudiogram audiogram = new SyratecAudiogram();

            // Extract the data from the clinicaldata row and populate the SyratecAudiogram object accordingly
            if (dict_air_l != null && dict_air_r != null && dict_air_l.Keys != null && dict_air_r.Keys != null)
            {
                PopulateAirThresholds(ref audiogram, dict_air_l, dict_air_r);
                // Bone thresholds are filled only when both air dictionaries are present;
                // otherwise every threshold in the audiogram passed on stays null.
                PopulateBoneThresholds(ref audiogram, dict_bone_l, dict_bone_r);                
            }

            Utils.SydazaEMR.Audiogram sydazaAudiogram = new Utils.SydazaEMR.Audiogram(audiogram);
            sydazaPatient.Audiogram = sydazaAudiogram;
            sydazaPatient.Audiogram.syraTecTestId = syratecTestId.ToString();

            var deviceData = Tools.GetRowDataFromDelphiXMLString(clinicalData);
            sydazaPatient.SerielNumber              = XMLHelper.GetXDocRowAttribute(deviceData, "cyvovia_serial_number");
            sydazaPatient.Audiogram.CyvoviaSerialNumber = XMLHelper.GetXDocRowAttribute(deviceData, "cyvovia_serial_number");
            // created_on is parsed by Tools.ConvertDateTimeYYYYMMDDT and rewritten as
            // yyyyMMdd_HHmmss, with an underscore between date and time.
            sydazaPatient.Audiogram.Date_Time_of_meassure = Tools.ConvertDateTimeYYYYMMDDT(XMLHelper.GetXDocRowAttribute(deviceData, "created_on")).ToString("yyyyMMdd_HHmmss");
            sydazaPatient.CalibrationDate       = XMLHelper.GetXDocRowAttribute(deviceData, "device_last_calibration_date");
            sydazaPatient.Audiogram.PLH         = XMLHelper.GetXDocRowAttribute(deviceData, "plh");
            sydazaPatient.Audiogram.TotalFalsePositives = XMLHelper.GetXDocRowAttribute(deviceData, "total_false_pos_responses");

            return sydazaPatient;
        }

        /// <summary>
        /// Each property takes the dictionary value at its frequency key. With dictLeft {500: 25,
        /// 1000: 30}, AIR_L_500 becomes "25", AIR_L_1000 becomes "30", and every other left
        /// property becomes "--".
        /// </summary>
        internal static void PopulateAirThresholds(ref SyratecAudiogram audiogram, Dictionary<int, decimal> dictLeft, Dictionary<int, decimal> dictRight)
        {
            // Air Left ear
            audiogram.AIR_L_125 = GetThreshold(dictLeft, 125);
            audiogram.AIR_L_250 = GetThreshold(dictLeft, 250);
            audiogram.AIR_L_500 = GetThreshold(dictLeft, 500);
            audiogram.AIR_L_750 = GetThreshold(dictLeft, 750);
            audiogram.AIR_L_1000 = GetThreshold(dictLeft, 1000);
            audiogram.AIR_L_1500 = GetThreshold(dictLeft, 1500);
            audiogram.AIR_L_2000 = GetThreshold(dictLeft, 2000);
            audiogram.AIR_L_3000 = GetThreshold(dictLeft, 3000);
            audiogram.AIR_L_4000 = GetThreshold(dictLeft, 4000);
            audiogram.AIR_L_6000 = GetThreshold(dictLeft, 6000);
            audiogram.AIR_L_8000 = GetThreshold(dictLeft, 8000);

            // Air Right ear
            audiogram.AIR_R_125 = GetThreshold(dictRight, 125);
            audiogram.AIR_R_250 = GetThreshold(dictRight, 250);
            audiogram.AIR_R_500 = GetThreshold(dictRight, 500);
            audiogram.AIR_R_750 = GetThreshold(dictRight, 750);
            audiogram.AIR_R_1000 = GetThreshold(dictRight, 1000);
            audiogram.AIR_R_1500 = GetThreshold(dictRight, 1500);
            audiogram.AIR_R_2000 = GetThreshold(dictRight, 2000);
            audiogram.AIR_R_3000 = GetThreshold(dictRight, 3000);
            audiogram.AIR_R_4000 = GetThreshold(dictRight, 4000);
            audiogram.AIR_R_6000 = GetThreshold(dictRight, 6000);
            audiogram.AIR_R_8000 = GetThreshold(dictRight, 8000);
        }

        /// <summary>
        /// Same mapping as PopulateAirThresholds, but into the BONE_ properties.
        /// </summary>
        internal static void PopulateBoneThresholds(ref SyratecAudiogram audiogram, Dictionary<int, decimal> dictLeft, Dictionary<int, decimal> dictRight)
        {
            // Bone Left ear
            audiogram.BONE_L_125 = GetThreshold(dictLeft, 125);
            audiogram.BONE_L_250 = GetThreshold(dictLeft, 250);
            audiogram.BONE_L_500 = GetThreshold(dictLeft, 500);
            audiogram.BONE_L_750 = GetThreshold(dictLeft, 750);
            audiogram.BONE_L_1000 = GetThreshold(dictLeft, 1000);
            audiogram.BONE_L_1500 = GetThreshold(dictLeft, 1500);
            audiogram.BONE_L_2000 = GetThreshold(dictLeft, 2000);
            audiogram.BONE_L_3000 = GetThreshold(dictLeft, 3000);
            audiogram.BONE_L_4000 = GetThreshold(dictLeft, 4000);
            audiogram.BONE_L_6000 = GetThreshold(dictLeft, 6000);
            audiogram.BONE_L_8000 = GetThreshold(dictLeft, 8000);

            // Bone Right ear
            audiogram.BONE_R_125 = GetThreshold(dictRight, 125);
            audiogram.BONE_R_250 = GetThreshold(dictRight, 250);
            audiogram.BONE_R_500 = GetThreshold(dictRight, 500);
            audiogram.BONE_R_750 = GetThreshold(dictRight, 750);
            audiogram.BONE_R_1000 = GetThreshold(dictRight, 1000);
            audiogram.BONE_R_1500 = GetThreshold(dictRight, 1500);
            audiogram.BONE_R_2000 = GetThreshold(dictRight, 2000);
            audiogram.BONE_R_3000 = GetThreshold(dictRight, 3000);
            audiogram.BONE_R_4000 = GetThreshold(dictRight, 4000);
            audiogram.BONE_R_6000 = GetThreshold(dictRight, 6000);
            audiogram.BONE_R_8000 = GetThreshold(dictRight, 8000);
        }

        /// <summary>
        /// A missing frequency gives "--", so an unmeasured frequency stays distinct from any
        /// number. A present value uses decimal.ToString, which follows the current culture's
        /// decimal separator.
        /// </summary>
        private static string GetThreshold(Dictionary<int, decimal> dict, int freq)
        {
            if (dict.Keys.Contains(freq))
                return dict[freq].ToString();
            else
                return "--";
        }

        /// <summary>
        /// Maps the first nine comma-separated fields, in fixed order, onto the patient. Extra
        /// fields are ignored and quoting is not handled, so a comma inside a value shifts every
        /// later column. The header row is recognised only by this exact prefix and is reported
        /// through error instead of being parsed.
        /// </summary>
        public SyratecPatient GetSyratecPatientFromCsv(string csvLine, out string error)
        {
            try
            {
                error = "";
                if (csvLine.StartsWith("FirstName,LastName,IDNumber,PassportNumber,CompanyName,Department,JobTitle,EmployeeNumber,DateOfBirth"))
                {
                    error = "Header row";
                    return null;
                }

                var fields = csvLine.Split(',');
                if (fields == null)
                {
                    error = "Line not in correct format - no ',' field delimiter detected.";
                    return null;
                }
                else if (fields.Length < 9)
                {
                    error = "At least 9 fields are needed, seperated by commas. Order of columns: FirstName, LastName, IDNumber, PassportNumber, CompanyName, Department, JobTitle, EmployeeNumber, DateOfBirth";
                    return null;
                }

                var newimportPatient = new SyratecPatient
                {
                    FirstName = fields[0],
                    LastName = fields[1],
                    IDNumber = fields[2],
                    PassportNumber = fields[3],
                    CompanyName = fields[4],
                    Department = fields[5],
                    JobTitle = fields[6],
                    EmployeeNumber = fields[7],
                    DateOfBirth = fields[8]
                };
                
                return newimportPatient;
            }
            catch (Exception e)
            {
                error = e.Message;
                return null;
            }
        }


        /// <summary>
        /// Returns null on any read or deserialization error, which ImportAndCreatePatientFromXml
        /// treats as meaning the file is not in this format.
        /// </summary>
        public SyratecPatient GetSyratecPatient(string fileLocation)
        {
            try
            {
                var xmlContent  = File.ReadAllText(fileLocation);
                return XMLHelper.Deserialize<SyratecPatient>(xmlContent);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Same contract as GetSyratecPatient, for the Utils.SydazaEMR.Patient shape.
        /// </summary>
        public Utils.SydazaEMR.Patient GetSydazaEMRPatient(string fileLocation)
        {
            try
            {
                var xmlContent      = File.ReadAllText(fileLocation);
                return XMLHelper.Deserialize<Utils.SydazaEMR.Patient>(xmlContent);
            }
            catch (Exception e)
            {
                return null;
            }
        }
    }
}
