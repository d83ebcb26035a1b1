/*
 * Example program for the Utils library: one command per job, each calling the library the way
 * the host program does. Before any command it does what the host does at start: it sets the two
 * database paths (a new database is created and seeded when the file is missing), the current
 * division, subdivision and user, and this machine's installation (made on first use). Commands
 * live in the Commands dictionary; another file of this partial class adds its own through
 * AddCommands.
 *
 *   UtilsExample.exe [--db FILE] [--division NAME] [--subdivision NAME] [--user NAME] COMMAND ARGS
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Arendee.BTSyncLib;
using DataLayer;
using SQLite;
using syraTec.Data.Client;
using syraTec.Data.Clindat;
using syraTec.Data.Lkp;
using syraTec.Data.Sync;
using syraTecPluginManager;
using Utils;

namespace UtilsExample
{
    public static partial class Program
    {
        /// <summary>
        /// Command name → handler; a handler gets the arguments after the name and returns the
        /// exit code.
        /// </summary>
        static readonly Dictionary<string, Func<string[], int>> Commands = new Dictionary<string, Func<string[], int>>
        {
            { "import-xml", args => BulkImport("XML", args) },
            { "import-csv", args => BulkImport("CSV", args) },
            { "export", Export },
            { "auto-import", AutoImport },
            { "migrate", Migrate },
            { "ai", Ai },
            { "patient", Patient },
            { "test", Test },
            { "lookups", Lookups },
            { "site", Site },
            { "local", Local },
            { "divisions", Divisions },
            { "sync", Sync },
            { "btsync", BtSync },
            { "station", Station },
            { "serialize", Serialize },
        };

        /// <summary>
        /// Lets another file of this class add commands (CrossCheckCommand.cs).
        /// </summary>
        static partial void AddCommands(Dictionary<string, Func<string[], int>> commands);

        public static int Main(string[] args)
        {
            AddCommands(Commands);
            var options = new Dictionary<string, string> { { "--db", Path.Combine("data", "syraTec.sli") }, { "--division", "Default Division" }, { "--subdivision", "Default Clinic" }, { "--user", "operator@example.org" } };
            int i = 0;
            for (; i + 1 < args.Length && options.ContainsKey(args[i]); i += 2)
                options[args[i]] = args[i + 1];
            if (i >= args.Length || !Commands.ContainsKey(args[i]))
            {
                Console.WriteLine("usage: UtilsExample [--db FILE] [--division NAME] [--subdivision NAME] [--user NAME] COMMAND ARGS");
                Console.WriteLine("commands: " + string.Join(", ", Commands.Keys));
                return 2;
            }

            StartHost(options["--db"], options["--division"], options["--subdivision"], options["--user"]);
            try
            {
                return Commands[args[i]](args.Skip(i + 1).ToArray());
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex.Message);
                return 1;
            }
        }

        static void StartHost(string dbFile, string division, string subdivision, string user)
        {
            DatabaseManager.DBPath = Path.GetFullPath(dbFile);
            DatabaseManager.DBPathSync = Path.Combine(Path.GetDirectoryName(DatabaseManager.DBPath), "syraTecSync.sli");
            Directory.CreateDirectory(Path.GetDirectoryName(DatabaseManager.DBPath));
            AppManager.DbManager = new DatabaseManager();
            AppManager.CurrentDivision = division;
            AppManager.CurrentSubdivision = subdivision;
            AppManager.CurrentUserName = user;

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                InstallationDetail installation = conn.Table<InstallationDetail>().FirstOrDefault();
                if (installation == null)
                {
                    Installation newInstallation = new Installation();
                    installation = new InstallationDetail { InstallationId = newInstallation.Id, ComputerName = Environment.MachineName, InstallationDate = DateTime.Now, RegistrationStatus = "R" };
                    AppManager.CurrentInstallation = installation;
                    conn.Insert(AppManager.PopulateAudCrFields(newInstallation));
                    conn.Insert(AppManager.PopulateAudCrFields(installation));
                }
                AppManager.CurrentInstallation = installation;
            }
        }

        // import-xml|import-csv FOLDER
        static int BulkImport(string format, string[] args)
        {
            BulkImportHelper helper = BulkImportHelper.GetInstance();
            int count;
            if (format == "XML")
                helper.DiscoverDataForXmlBulkImport(out count, args[0]);
            else
                helper.DiscoverDataForCsvBulkImport(out count, args[0]);
            Console.WriteLine("found " + count + " patient(s) to import");
            helper.StartBulkImportJob(format, args[0]);
            return WaitForBulkJob(helper);
        }

        // export CSV|XML|Sydaza FOLDER FROM TO (dates yyyy-MM-dd)
        static int Export(string[] args)
        {
            DateTime from = DateTime.Parse(args[2]), to = DateTime.Parse(args[3]);
            BulkImportHelper.SetTotalCount(QueryClindat.GetTestsForDatespan(from, to));
            BulkImportHelper helper = BulkImportHelper.GetInstance();
            Directory.CreateDirectory(args[1]);
            helper.StartBulkExportJob(args[0], args[1], from, to);
            int result = WaitForBulkJob(helper);
            foreach (string file in Directory.GetFiles(args[1], "*", SearchOption.AllDirectories))
                Console.WriteLine("output: " + file);
            return result;
        }

        static int WaitForBulkJob(BulkImportHelper helper)
        {
            int errors, warnings, count;
            string log;
            bool done;
            do
            {
                Thread.Sleep(200);
                helper.GetImportStatus(out errors, out warnings, out count, out log, out done);
            } while (!done);
            Console.WriteLine("done: " + count + " imported/exported, " + errors + " error(s), " + warnings + " warning(s); log " + log);
            Console.Write(File.ReadAllText(log));
            return errors == 0 ? 0 : 1;
        }

        // auto-import IMPORTFILE CLINICALDATA.xml - the import file is consumed (backed up and deleted)
        static int AutoImport(string[] args)
        {
            ImportXMLHelper helper = ImportXMLHelper.GetInstance();
            AppManager.CurrentImportedFile = args[0];
            if (!helper.ImportAndCreatePatientFromXml(args[0], false))
            {
                Console.WriteLine("not a SyratecPatient or PATIENT file: " + args[0]);
                return 1;
            }
            Console.WriteLine("format " + ImportXMLHelper.ImportFileFormat + ", patient " + AppManager.CurrentPatientId);

            // The test is done; the host hands the result back next to the import file.
            Guid testId = Guid.NewGuid();
            string importFolder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            helper.SaveAutoImportOutputFile(File.ReadAllText(args[1]), importFolder, AppManager.CurrentPatientId, testId);
            string output = Path.Combine(importFolder, ImportXMLHelper.AUTO_IMPORT_OUTPUT_FILE_NAME);
            Console.WriteLine(output + ":");
            Console.WriteLine(File.ReadAllText(output));
            Console.WriteLine("import file still there: " + File.Exists(args[0]));
            return 0;
        }

        // migrate ROOT (the export's ...\<client>\Patients\Current folder)
        static int Migrate(string[] args)
        {
            DataMigrationHelper helper = DataMigrationHelper.GetInstance();
            int patients, tests, errors, warnings, testCount;
            helper.DiscoverDataForImport(out patients, out tests, args[0]);
            Console.WriteLine("found " + patients + " patient(s), " + tests + " test(s)");
            helper.StartImportJob(AppManager.CurrentDivision, AppManager.CurrentSubdivision, AppManager.CurrentUserName, args[0]);
            string log;
            bool done;
            do
            {
                Thread.Sleep(200);
                helper.GetImportStatus(out errors, out warnings, out patients, out testCount, out log, out done);
            } while (!done);
            Console.Write(File.ReadAllText(log));
            return errors == 0 ? 0 : 1;
        }

        // ai CLINICALDATA.xml...
        static int Ai(string[] args)
        {
            foreach (string file in args)
                Console.WriteLine(Path.GetFileName(file) + ": " + new AIEngine().PerformAI(File.ReadAllText(file)));
            return 0;
        }

        // patient add FIRST LAST IDNUMBER DOB [COMPANY] | update ID FIRST LAST DOB [COMPANY]
        //        | contact ID EMAIL MOBILE | find IDNUMBER | list [TAG] | delete ID
        static int Patient(string[] args)
        {
            switch (args[0])
            {
                case "add":
                case "update":
                    bool add = args[0] == "add";
                    int first = add ? 1 : 2;
                    var patient = new SyratecPatient { FirstName = args[first], LastName = args[first + 1], DateOfBirth = args[4], CompanyName = args.Length > 5 ? args[5] : null };
                    if (add) patient.IDNumber = args[3]; else patient.PatientSyratecGuid = args[1];
                    Console.WriteLine("patient " + QueryDemogr.CreateOrUpdatePatient(patient));
                    return 0;
                case "contact":
                    Guid id = new Guid(args[1]);
                    if (!QueryDemogr.PatientExists(id.ToString())) return NoPatient(args[1]);
                    QueryDemogr.AddEmailAddress(id, QueryLkp.EMAIL_ADDRESS_TP_DEFAULT, args[2]);
                    QueryDemogr.InsertPhoneNumber(id, args[3], QueryLkp.GetLkpTpId("PhoneNumberTp", QueryLkp.PHONE_NUMBER_TP_MOBILE), AppManager.CurrentUserName);
                    return PrintPatient(id);
                case "find":
                    Guid found = QueryDemogr.SearchPatientByIdentification(args[1]);
                    if (found == Guid.Empty) found = QueryDemogr.SearchPatientByEmployeeNumber(args[1]);
                    if (found == Guid.Empty) { Console.WriteLine("no patient with number " + args[1]); return 1; }
                    return PrintPatient(found);
                case "list":
                    var list = args.Length > 1 ? QueryDemogr.GetRecentPatientListByTag(args[1]) : QueryDemogr.GetRecentPatientList();
                    foreach (var p in list)
                        Console.WriteLine(p.PersonId + "  " + p.Surname + ", " + p.Name + "  " + p.DateOfBirth.ToString("yyyy-MM-dd") + "  " + p.Company);
                    Console.WriteLine(list.Count + " listed; " + QueryDemogr.GetPatientCountPerSubdivision(AppManager.CurrentDivision, AppManager.CurrentSubdivision) + " patient row(s) in this subdivision; tags: " + string.Join(", ", QueryDemogr.GetAllTags(AppManager.CurrentDivision, AppManager.CurrentSubdivision)));
                    return 0;
                case "delete":
                    if (!QueryDemogr.PatientExists(new Guid(args[1]).ToString())) return NoPatient(args[1]);
                    QueryDemogr.DeletePatient(new Guid(args[1]));
                    Console.WriteLine("deleted " + args[1]);
                    return 0;
            }
            return 2;
        }

        static int NoPatient(string id)
        {
            Console.WriteLine("no patient " + id);
            return 1;
        }

        static int PrintPatient(Guid id)
        {
            var detail = QueryDemogr.GetPersonDetail(id)[0];
            Console.WriteLine(id + "  " + detail.Name + " " + detail.Surname + "  born " + detail.DateOfBirth.ToString("yyyy-MM-dd") + "  company " + detail.Company + "  tag " + QueryDemogr.GetTagForPerson(id));
            Console.WriteLine("  ID number " + QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", id, QueryLkp.GetLkpTpId("IdentificationTp", QueryLkp.IDENTIFICATION_TP_ID))
                + ", mobile " + QueryDemogr.GetPersonInformation("PhoneNumber", "PhoneNo", id, QueryLkp.GetLkpTpId("PhoneNumberTp", QueryLkp.PHONE_NUMBER_TP_MOBILE))
                + ", email " + QueryDemogr.GetPersonInformation("EmailAddress", "EmailAddr", id, QueryLkp.GetLkpTpId("EmailAddressTp", QueryLkp.EMAIL_ADDRESS_TP_DEFAULT)));
            return 0;
        }

        // test add PATIENTID CLINICALDATA.xml | significance TESTID NAME [NOTE] | list PATIENTID
        static int Test(string[] args)
        {
            switch (args[0])
            {
                case "add":
                    Guid patientId = new Guid(args[1]), testId = Guid.NewGuid();
                    if (!QueryDemogr.PatientExists(patientId.ToString())) return NoPatient(args[1]);
                    PluginTp tta = QueryLkp.GetPluginTpByName(QueryLkp.PLUGIN_TP_TTA);
                    string dataFile = Path.Combine(AppManager.GetPatientPluginFilePath(patientId, tta.EditorName), testId + ".xml");
                    syraTecPlugin.ZipSyratecFile(dataFile, args[2]);
                    var person = QueryDemogr.GetPersonDetail(patientId)[0];
                    QueryClindat.InsertIncompleteClinicalTestEntry(patientId, testId, "HPCSA", "AU 0001", AppManager.CurrentUserName, person.Name + " " + person.Surname,
                        Tools.CalculateAge(person.DateOfBirth), tta, QueryLkp.GetLkpTpId("SignificanceTp", QueryLkp.SIGNIFICANCE_TP_NOT_MARKED), dataFile);
                    CompleteTest(testId);
                    Console.WriteLine("test " + testId + " stored in " + dataFile);
                    Console.WriteLine("AI: " + new AIEngine().PerformAI(File.ReadAllText(AppManager.UnzipSyratecFile(dataFile))));
                    return PrintTest(testId);
                case "significance":
                    if (!QueryClindat.ClinicalTestExists(new Guid(args[1]))) { Console.WriteLine("no test " + args[1]); return 1; }
                    QueryClindat.ChangeSignificance(new Guid(args[1]), args[2], args.Length > 3 ? args[3] : "");
                    return PrintTest(new Guid(args[1]));
                case "list":
                    foreach (var test in QueryClindat.GetTestsForPatient(new Guid(args[1])))
                        Console.WriteLine(test.ClinicalTestId + "  " + test.DateCreated.ToString("yyyy-MM-dd HH:mm") + "  " + test.NoteName + "  " + QueryLkp.GetLkpTpName("SignificanceTp", test.SignificanceTpId));
                    Console.WriteLine("completed tests per plugin type: " + string.Join(", ", QueryLkp.GetAllPluginTps().Select(p => p.Name + " " + QueryClindat.GetTestCountPerPluginId(p.Id))));
                    return 0;
            }
            return 2;
        }

        /// <summary>
        /// What the host's test flow does once the plugin has stored the data file: the test's
        /// detail row is copied as completed (new Id, TestCompletedInd true) and the incomplete
        /// row expires, as ChangeSignificance writes a new version.
        /// </summary>
        public static void CompleteTest(Guid testId)
        {
            ClinicalTestDetail detail = QueryClindat.GetIncompleteTestDetail(testId);
            detail.Id = Guid.NewGuid();
            detail.TestCompletedInd = true;
            detail = (ClinicalTestDetail)AppManager.PopulateAudCrFields(detail);
            using (SQLiteConnection conn = Query.GetConnectionObject())
                conn.Insert(detail);
            AppManager.ExpireAllExceptLatest("ClinicalTestDetail", "ClinicalTestId", testId.ToString());
        }

        static int PrintTest(Guid testId)
        {
            var detail = QueryClindat.GetTestDetail(testId) ?? QueryClindat.GetIncompleteTestDetail(testId);
            Console.WriteLine("test " + testId + " exists " + QueryClindat.ClinicalTestExists(testId) + ", completed " + QueryClindat.IsTestCompleted(testId)
                + ", significance " + QueryLkp.GetLkpTpName("SignificanceTp", detail.SignificanceTpId) + ", notes " + detail.Notes);
            return 0;
        }

        // lookups [VARIABLE VALUE] - sets a client value first when given
        static int Lookups(string[] args)
        {
            if (args.Length == 2)
                QueryLkp.UpdateClientValue(args[0], args[1]);
            Console.WriteLine("identification types: " + string.Join(", ", QueryLkp.GetIdentificationTypes()));
            Console.WriteLine("phone types: " + string.Join(", ", QueryLkp.GetPhoneNumberTypes()));
            Console.WriteLine("significance types: " + string.Join(", ", QueryLkp.GetSignificanceTypes()));
            Console.WriteLine("plugin types: " + string.Join(", ", QueryLkp.GetAllPluginTps().Select(p => p.Id + " " + p.Name + " (" + p.EditorName + ")")));
            Console.WriteLine("devices: " + string.Join(", ", QueryLkp.GetAllDeviceTps().Select(d => d.Name)));
            Console.WriteLine("country ZA: " + QueryLkp.GetCountry("ZA") + "; gender 'male' id " + QueryLkp.GetLkpTpId("Gender", "male") + "; gender 'none' id " + QueryLkp.GetLkpTpId("Gender", "none")
                + "; significance like 'baseline' id " + QueryLkp.GetSimilarLkpTpId("SignificanceTp", "old baseline") + "; clinic type 2: " + QueryLkp.GetClinicType(2));
            Console.WriteLine(QueryLkp.CLIENT_VARIABLENAME_MAX_OFFLINE_DAYS + " = " + QueryLkp.GetClientValue(QueryLkp.CLIENT_VARIABLENAME_MAX_OFFLINE_DAYS));
            return 0;
        }

        // site NAME COMPANY - a site with a setup, its biological test, an alert, the version
        static int Site(string[] args)
        {
            QueryClient.CreateNewSite(args[0], args[1]);
            SiteDetail site = QueryClient.GetSitesForVC(AppManager.CurrentDivision, AppManager.CurrentSubdivision).First(s => s.SiteName == args[0]);
            AppManager.CurrentSiteId = site.SiteId;
            var setup = new SiteSetup { SiteId = site.SiteId, Division = AppManager.CurrentDivision, SubDivision = AppManager.CurrentSubdivision, InstallationId = AppManager.InstallationId, SetupDate = DateTime.Now };
            QueryClient.InsertSiteSetup((SiteSetup)AppManager.PopulateAudCrFields(setup));
            QueryClient.SaveBiologicalTestResults(true);
            Console.WriteLine("site " + site.SiteId + " '" + site.SiteName + "' of " + site.CompanyName + ", biological test " + QueryClient.GetSiteSetup(site.SiteId).BiologicalTestDone
                + ", last setup of this subdivision " + QueryClient.GetLastActiveSiteSetups().Id);

            // An alert as the sync service brings it down from the server.
            var alert = new AlertDetail { Id = Guid.NewGuid(), AlertId = Guid.NewGuid(), Division = AppManager.CurrentDivision, Subdivision = AppManager.CurrentSubdivision, Importance = QueryClient.ALERT_IMPORTANCE_HIGH, AlertSts = QueryClient.ALERT_STS_OPEN, DateCreated = DateTime.Now, NoteText = "Recalibrate the audiometer" };
            using (SQLiteConnection conn = Query.GetConnectionObject())
                conn.Insert(AppManager.PopulateAudCrFields(alert));
            Console.WriteLine("alerts: " + QueryClient.getAlertCountForSubdiv(AppManager.CurrentDivision, AppManager.CurrentSubdivision));
            QueryClient.MarkAlertAsRead(alert.AlertId);
            Console.WriteLine("alert status after read: " + QueryClient.GetAlertsForSubdiv(AppManager.CurrentDivision, AppManager.CurrentSubdivision).First(a => a.AlertId == alert.AlertId).AlertSts);

            QueryClient.UpgradeInstallationVersion("1.2.0.0");
            Console.WriteLine("active plugins: " + QueryClient.GetAllActivePlugins().Count + ", profiles: " + QueryClient.GetProfilesForInstallation().Count);
            QueryClient.DeleteSite(site.SiteId);
            Console.WriteLine("after delete: " + QueryClient.GetSitesForVC(AppManager.CurrentDivision, AppManager.CurrentSubdivision).Count(s => s.SiteId == site.SiteId) + " listed, setup " + (QueryClient.GetSiteSetup(site.SiteId) == null ? "expired" : "kept"));
            return 0;
        }

        // local VERSION - last online date, database version and an upgrade job for VERSION
        //      when it is newer than the database
        static int Local(string[] args)
        {
            Tools.UpdateInternetConnected(DateTime.Now);
            Console.WriteLine("last online " + QueryLocal.GetLastOnlineDate().ToString("yyyy-MM-dd"));
            string current = QueryLocal.GetCurrentAppVersion();
            Console.WriteLine("database version " + current + "; " + args[0] + " is newer: " + Tools.QueryDbVersionIsNewerThanCurrent(args[0], current));
            if (Tools.QueryDbVersionIsNewerThanCurrent(args[0], current) && !QueryLocal.AutoUpgradeJobExistsInDb(args[0]))
                QueryLocal.InsertAutoUpgradeJob(args[0]);
            foreach (var job in QueryLocal.GetAutoUpgradesToInstall())
            {
                Console.WriteLine("installing upgrade " + job.VersionNumber);
                QueryLocal.UpdateUpgradeStsInstalled(job.Id);
                QueryLocal.UpdateDbVersion(job.VersionNumber);
            }
            Console.WriteLine("database version now " + QueryLocal.GetCurrentAppVersion() + ", upgrades waiting " + QueryLocal.GetAutoUpgradesToInstall().Count);
            return 0;
        }

        // divisions
        static int Divisions(string[] args)
        {
            foreach (string division in QuerySecurity.GetDivisions())
            {
                Guid divId = QuerySecurity.GetDivId(division);
                Console.WriteLine(division + " (" + divId + ", " + QuerySecurity.GetDivision(divId).Shortname + ")");
                foreach (string subdivision in QuerySecurity.GetSubdivisionsForDiv(division))
                    Console.WriteLine("  " + subdivision + " (" + QuerySecurity.GetSubdivision(QuerySecurity.GetSubdivId(subdivision)).Shortname + ")");
            }
            return 0;
        }

        // sync - a file record and an audit record as the sync services write them, then the marks
        static int Sync(string[] args)
        {
            Guid fileId = Guid.NewGuid();
            using (var conn = Query.GetConnectionObjectSync())
                conn.Insert(new FileSync { Id = fileId });
            Console.WriteLine("sync down has " + fileId + ": " + QueryService.IsChangeInSyncDown(fileId));
            QueryService.MarkRecordAsError(fileId, "server busy");
            Console.WriteLine("status " + FileStatus(fileId));
            QueryService.MarkRecordAsVersionError(fileId, "database version 1.3 needed");
            Console.WriteLine("status " + FileStatus(fileId));
            QuerySync.RetryVersionErrorTransactions();
            Console.WriteLine("status after retry " + FileStatus(fileId));
            QueryService.MarkRecordAsSynced(fileId);
            Console.WriteLine("after synced, sync down has it: " + QueryService.IsChangeInSyncDown(fileId));

            string syncId = Guid.NewGuid().ToString();
            using (var conn = Query.GetConnectionObject())
                conn.Insert(new sync_audit { SyncId = syncId, RecordId = Guid.NewGuid(), FromTable = "PersonDetail", Date = DateTime.Now, AudCrDt = DateTime.Now, InstallationId = AppManager.InstallationId });
            sync_audit oldest = QueryService.SelectOldestUnsynced();
            Console.WriteLine("oldest unsynced change " + oldest.SyncId + " from " + oldest.FromTable + "; in sync up: " + QueryService.IsChangeInSyncUp(new Guid(syncId)));
            QueryService.UpdateSyncStatus(oldest.SyncId, QueryService.SYNC_STS_SYNCED, "sent");
            Console.WriteLine("unsynced left: " + (QueryService.SelectOldestUnsynced() == null ? "none" : QueryService.SelectOldestUnsynced().SyncId));
            return 0;
        }

        static string FileStatus(Guid fileId)
        {
            using (var conn = Query.GetConnectionObjectSync())
            {
                FileSync row = conn.Find<FileSync>(fileId);
                return row.SyncStatus + " (" + row.SyncMsg + ")";
            }
        }

        // btsync FOLDER - against the sync program's stand-in on BtsHelper's address
        static int BtSync(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            using (new BTSyncServer(BtsHelper.IP, BtsHelper.Port, BtsHelper.UserName, BtsHelper.Password))
            {
                string configFolder = Path.Combine(Path.GetTempPath(), "btsync-config");
                Directory.CreateDirectory(configFolder);
                Console.WriteLine("config written: " + BtsHelper.SetupConfigFile(configFolder).Result);
                Console.WriteLine("create: " + BtsHelper.CreateSyncFolder(folder, false));
                string key = BtsHelper.GetSyncFolderKey(folder);
                Console.WriteLine("key: " + key);
                Console.WriteLine("create again: " + BtsHelper.CreateSyncFolder(folder, false));
                Console.WriteLine("remove: " + BtsHelper.RemoveSyncFolder(folder).Result);
                Console.WriteLine("key after remove: " + BtsHelper.GetSyncFolderKey(folder));
                Console.WriteLine("set key: " + BtsHelper.SetKey(folder, key) + ", key now " + BtsHelper.GetSyncFolderKey(folder));
                Console.WriteLine("set bad key: " + BtsHelper.SetKey(folder + "-2", "not-a-key"));
            }
            return 0;
        }

        // station - the checks that can run on this machine
        static int Station(string[] args)
        {
            Console.WriteLine("server " + Tools.ServerAddress + " answers HTTP: " + Tools.CheckForInternetConnection() + ", ping: " + Tools.IsConnectedToInternet());
            Console.WriteLine("sync program running: " + Tools.IsSyncRunning() + ", kiosk running: " + Tools.KioskPluginRunning() + ", syraTec services running: " + Tools.AreSyratecServicesRunning());
            Console.WriteLine("machine " + Tools.CurrentMachineName() + ", IP " + Tools.CurrentIPAddress());
            Console.WriteLine("stopping syraTec services: " + AppManager.StopAllWindowsServices());
            string logs = Path.Combine(Path.GetDirectoryName(DatabaseManager.DBPath), "Logs");
            Directory.CreateDirectory(logs);
            Console.WriteLine("logs older than 30 days deleted: [" + Tools.DeleteFilesOlderThanDays(logs, ".log", 30) + "]");
            Tools.DeleteFilesBiggerThanKbs(logs, ".log", 1024, AppManager.JOB_NAME);
            Console.WriteLine("age of someone born 1990-06-15: " + Tools.CalculateAge(new DateTime(1990, 6, 15)) + "; guid " + Tools.ConvertGuidStringAddDashes(Tools.ConvertGuidToStringWithoutDashes(AppManager.InstallationId)));
            return 0;
        }

        // serialize
        static int Serialize(string[] args)
        {
            string notes = Tools.CreatePatientNotes("Hearing aid in left ear", "Afrikaans");
            Console.WriteLine(notes);
            Console.WriteLine("notes read back: " + Tools.GetPatientNotes(notes).Note + " / " + Tools.GetPatientNotes(notes).Language);
            string json = JsonHelper.Serialize(new InfoDto { PatientId = Guid.NewGuid().ToString(), Name = "Thandi", Surname = "Nkosi", Age = 34, Sex = "Female" });
            Console.WriteLine(json);
            Console.WriteLine("json read back: " + JsonHelper.Deserialize<InfoDto>(json).Surname);
            Console.WriteLine(XMLHelper.WriteObjectToXml(new SyncFileXML { SyncFileId = Guid.NewGuid().ToString(), TableName = "PersonDetail", DbVersion = "1.0.0.0" }));
            var versions = new List<string> { "1.10.0.0", "1.9.0.0", "1.2.0.10", "1.2.0.9" };
            versions.Sort(new VersionNumberComparer());
            Console.WriteLine("versions in order: " + string.Join(" < ", versions));
            Console.WriteLine("first plugin type of profile: " + ProfileManager.GetFirstPluginTpForProfile() + " / " + ProfileManager.GetFirstPluginTpForProfile(QueryLkp.PROFILE_TP_OCCHEALTH));
            return 0;
        }
    }
}
