/*
 * Utils: one test for each job of the Utils library, called the way the example program and the
 * host call it, or through the example's own command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Arendee.BTSyncLib;
using SQLite;
using syraTec.Data.Client;
using syraTec.Data.Demogr;
using syraTec.Data.Clindat;
using syraTec.Data.Sync;
using syraTecPluginManager;
using Utils;
using Xunit;

namespace Tests.Utils
{
	[Collection("Database")]
	public class UtilsJobTests : UtilsTestHost
	{
		[Fact]
		public void BulkCsvImportCreatesPatientsAndWarnsOnBadLines()
		{
			var helper = BulkImportHelper.GetInstance();
			int count, errors, warnings, imported;
			string log;
			bool done = false;
			helper.DiscoverDataForCsvBulkImport(out count, Path.Combine(Samples, "import-csv"));
			helper.StartBulkImportJob("CSV", Path.Combine(Samples, "import-csv"));
			WaitUntil(() => { helper.GetImportStatus(out errors, out warnings, out imported, out log, out done); return done; });
			helper.GetImportStatus(out errors, out warnings, out imported, out log, out done);

			Assert.Equal(5, count);
			Assert.Equal(new[] { 0, 2, 3 }, new[] { errors, warnings, imported });
			Assert.Contains("line 4 could be imported. Reason: At least 9 fields", File.ReadAllText(log));
			Guid anna = QueryDemogr.SearchPatientByIdentification("P1234567");
			Assert.Equal("Smith", QueryDemogr.GetPersonDetail(anna)[0].Surname);
			Assert.Equal("Imported/Deep Gold Mine", QueryDemogr.GetTagForPerson(anna));
		}

		[Fact]
		public void ExportWritesTheRangesAudiologyTestsInEachFormat()
		{
			string root = CopyOfLive(), patientFolder = Path.Combine(root, "Occupational", "Deep Gold Mine", "8dfdeab0-fcb3-11e4-b9b8-0002a5d5c51b");
			string patient1 = Path.Combine(patientFolder, "Patient1.xml"), data = Path.Combine(patientFolder, "Clinical Data", "e587edc48eaf11e4af0b0002a5d5c51b", "Data");
			File.WriteAllText(patient1, File.ReadAllText(patient1).Replace("JobTitle=\"Blaster\"", "JobTitle=\"Blaster, &quot;B&quot;\""));
			File.WriteAllText(data, File.ReadAllText(data).Replace("2000;35", "2000;27.5"));
			Migrate(root);
			var helper = BulkImportHelper.GetInstance();
			var outputs = new Dictionary<string, string>();
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
			try
			{
				foreach (string format in new[] { "CSV", "XML", "Sydaza" })
				{
					string folder = Path.Combine(Work, format);
					Directory.CreateDirectory(folder);
					helper.StartBulkExportJob(format, folder, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
					int errors, warnings, exported;
					string log;
					bool done = false;
					WaitUntil(() => { helper.GetImportStatus(out errors, out warnings, out exported, out log, out done); return done; });
					helper.GetImportStatus(out errors, out warnings, out exported, out log, out done);
					Assert.Equal(1, exported);
					outputs[format] = File.ReadAllText(Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Single());
				}
			}
			finally { CultureInfo.DefaultThreadCurrentCulture = null; }

			string[] csv = outputs["CSV"].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(66, csv[1].Replace("\"Blaster, \"\"B\"\"\"", "Blaster").Split(',').Length);
			Assert.StartsWith("Johannes,Botha,8005155800085,,Deep Gold Mine,Shaft 1,\"Blaster, \"\"B\"\"\",E-0042,1980-05-15,B,", csv[1]);
			Assert.Contains(",15,--,20,--,27.5,--,55,", csv[1]);
			Assert.Contains("<AIR_L_4000>55</AIR_L_4000>", outputs["XML"]);
			Assert.Contains("<Significance>B</Significance>", outputs["Sydaza"]);
			Assert.Contains("<Cpr_id>8005155800085 0</Cpr_id>", outputs["Sydaza"]);
		}

		[Fact]
		public void AutoImportHandsTheResultBackInTheImportedShape()
		{
			string folder = Path.Combine(Work, "kudu");
			Directory.CreateDirectory(folder);
			string importFile = Path.Combine(folder, "in.xml");
			File.Copy(Path.Combine(Samples, "import-xml", "jensen.xml"), importFile);
			AppManager.CurrentImportedFile = importFile;
			var helper = ImportXMLHelper.GetInstance();

			Assert.True(helper.ImportAndCreatePatientFromXml(importFile, false));
			Assert.Equal(ImportXMLHelper.IMPORT_FILE_FORMAT_SYDAZA, ImportXMLHelper.ImportFileFormat);
			Guid patient = AppManager.CurrentPatientId, test = Guid.NewGuid();
			Assert.Equal("0203851234", QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient, QueryLkp.GetLkpTpId("IdentificationTp", QueryLkp.IDENTIFICATION_TP_ID)));
			helper.SaveAutoImportOutputFile(File.ReadAllText(Path.Combine(Samples, "clinical", "problem.xml")), folder, patient, test);

			var output = XMLHelper.Deserialize<global::Utils.SydazaEMR.Patient>(File.ReadAllText(Path.Combine(folder, "KuduOut.xml")));
			Assert.Equal(patient.ToString(), output.SyratecPatientId);
			Assert.Equal(test.ToString(), output.DeviceTestNo);
			Assert.Equal("55", output.Audiogram.AIR_L_4000);
			Assert.Equal("20261201_101500", output.Audiogram.Date_Time_of_meassure);
			Assert.False(File.Exists(importFile));
		}

		[Fact]
		public void MigrationBringsPatientDetailsAndTestsOver()
		{
			Migrate(CopyOfLive());
			Guid patient = new Guid("8dfdeab0fcb311e4b9b80002a5d5c51b");

			PersonDetail detail = QueryDemogr.GetPersonDetail(patient).Single();
			Assert.Equal(new[] { "Johannes", "Botha", "Deep Gold Mine", "E-0042" }, new[] { detail.Name, detail.Surname, detail.Company, detail.EmployeeNumber });
			Assert.Equal(QueryLkp.GetLkpTpId("Gender", "Male"), detail.GenderId);
			Assert.Equal("Imported/Occupational/Deep Gold Mine", QueryDemogr.GetTagForPerson(patient));
			Assert.Equal("082 555 0101", QueryDemogr.GetPersonInformation("PhoneNumber", "PhoneNo", patient, QueryLkp.GetLkpTpId("PhoneNumberTp", "Mobile")));
			Assert.Equal("011 555 0199", QueryDemogr.GetPersonInformation("PhoneNumber", "PhoneNo", patient, QueryLkp.GetLkpTpId("PhoneNumberTp", "Other")));
			Assert.Equal("8005155800085", QueryDemogr.GetPersonInformation("Identification", "IdentificationNumber", patient, QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number")));
			Assert.Equal("Maria Botha", QueryDemogr.GetPersonInformation("AssociatedContact", "Name", patient, QueryLkp.GetLkpTpId("AssociatedContactTp", "Next of Kin")));

			List<ClinicalTestDetail> tests = QueryClindat.GetTestsForPatient(patient);
			Assert.Equal(new[] { "Clinical Note", "Toned Threshold Audiometry" }, tests.Select(t => t.NoteName).OrderBy(n => n));
			ClinicalTestDetail tta = tests.Single(t => t.NoteName == "Toned Threshold Audiometry");
			Assert.Equal("Baseline Test", QueryLkp.GetLkpTpName("SignificanceTp", tta.SignificanceTpId));
			Assert.Equal(new DateTime(2026, 11, 20, 8, 30, 0), tta.DateCreated);
			Assert.Contains("air_left=\"500;15|1000;20|2000;35|4000;55\"", File.ReadAllText(syraTecPlugin.UnzipSyratecFile(tta.ClinicalDataFilePath)));

			QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { PatientSyratecGuid = patient.ToString(), FirstName = "Johannes", LastName = "Botha", DateOfBirth = "1980-05-15" });
			Assert.Equal(detail.Notes, QueryDemogr.GetPersonDetail(patient).Single().Notes);
		}

		[Fact]
		public void AiGivesEachOutcome()
		{
			var ai = new AIEngine();
			Func<string, string> run = name => ai.PerformAI(File.ReadAllText(Path.Combine(Samples, "clinical", name + ".xml")));
			Assert.Equal(AIEngine.AI_RESULT_NORMAL_HEARING, run("normal"));
			Assert.Equal(AIEngine.AI_RESULT_HEARING_PROBLEM, run("problem"));
			Assert.Equal(AIEngine.AI_RESULT_TOO_MANY_FALSE_POSITIVES, run("false-presses"));
			Assert.Equal(AIEngine.AI_RESULT_INCONSISTENT_BUTTON_PRESSES, run("inconsistent"));
			Assert.Equal(AIEngine.AI_RESULT_NOISE_LEVELS_TOO_HIGH, run("noise"));
			string badFirstPairs = File.ReadAllText(Path.Combine(Samples, "clinical", "problem.xml")).Replace("air_left=\"500;15", "air_left=\"500;x").Replace("air_right=\"500;10", "air_right=\"500;x");
			Assert.Equal(AIEngine.AI_RESULT_HEARING_PROBLEM, ai.PerformAI(badFirstPairs));
		}

		[Fact]
		public void PatientUpdateAddsAVersionAndDeleteHidesThePatient()
		{
			Guid id = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Zanele", LastName = "Khumalo", IDNumber = "9105050800086", DateOfBirth = "1991-05-05", CompanyName = "Harbour Works" });
			Guid same = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { PatientSyratecGuid = id.ToString(), FirstName = "Zanele", LastName = "Khumalo", DateOfBirth = "1991-05-05", CompanyName = "Deep Gold Mine" });
			QueryDemogr.AddEmailAddress(id, "Default", "old@example.org");
			QueryDemogr.AddEmailAddress(id, "Default", "z@example.org");

			Assert.Equal(id, same);
			Assert.Equal("Deep Gold Mine", QueryDemogr.GetPersonDetail(id).Single().Company);
			Assert.Equal("z@example.org", QueryDemogr.GetPersonInformation("EmailAddress", "EmailAddr", id, QueryLkp.GetLkpTpId("EmailAddressTp", "Default")));
			Assert.Equal(0, Example("patient", "delete", id.ToString()));
			Assert.Equal(1, Example("patient", "delete", Guid.NewGuid().ToString()));
			Assert.DoesNotContain(QueryDemogr.GetRecentPatientList(), p => p.PersonId == id);
			Assert.True(QueryDemogr.GetPersonDetail(id).Single().DeletedFlag);
		}

		[Fact]
		public void PatientsAreFoundByNumberAndTag()
		{
			Guid id = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ravi", LastName = "Naidoo", IDNumber = "8808085800084", EmployeeNumber = "H-301", DateOfBirth = "1988-08-08", CompanyName = "Harbour Works" }, true, "Imported");

			Assert.Equal(id, QueryDemogr.SearchPatientByIdentification("8808085800084"));
			Assert.Equal(id, QueryDemogr.SearchPatientByEmployeeNumber("h-301"));
			Assert.Equal(id, QueryDemogr.FindSimilarExistingPatient("", "", "H-301", "ravi", "NAIDOO", new DateTime(1988, 8, 8)));
			Assert.Equal(Guid.Empty, QueryDemogr.FindSimilarExistingPatient("8808085800084", "", "", "Ravi", "Naidoo", new DateTime(1970, 1, 1)));
			Assert.Equal(id, QueryDemogr.GetRecentPatientListByTag("Imported/Harbour Works").Single().PersonId);
			Assert.Contains("Harbour Works", QueryDemogr.GetCompanies());
		}

		[Fact]
		public void SignificanceChangeWritesANewVersionOfTheTest()
		{
			Guid patient = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ann", LastName = "Lee", DateOfBirth = "1980-01-01" });
			string unknown = Guid.NewGuid().ToString();
			Assert.Equal(0, Example("test", "add", patient.ToString(), Path.Combine(Samples, "clinical", "normal.xml")));
			Assert.Equal(1, Example("test", "add", unknown, Path.Combine(Samples, "clinical", "normal.xml")));
			Assert.False(Directory.Exists(Path.Combine(Work, "Patients", unknown)));
			Guid test = QueryClindat.GetTestsForPatient(patient).Single().ClinicalTestId;

			Assert.Equal(0, Example("test", "significance", test.ToString(), "Follow-up", "refer"));

			ClinicalTestDetail detail = QueryClindat.GetTestsForPatient(patient).Single();
			Assert.Equal(new object[] { "Follow-up", "refer", "TTAEditor" }, new object[] { QueryLkp.GetLkpTpName("SignificanceTp", detail.SignificanceTpId), detail.Notes, detail.EditorName });
			Assert.True(QueryClindat.IsTestCompleted(test));
			Assert.Null(QueryClindat.GetIncompleteTestDetail(test));
			using (var conn = Query.GetConnectionObject())
				Assert.Equal(2, conn.ExecuteScalar<int>("SELECT count(*) FROM ClinicalTestDetail WHERE ClinicalTestId=? AND AudExpired=1", test));
		}

		[Fact]
		public void LookupsAndClientValues()
		{
			Assert.Equal(new[] { "Default", "Mobile", "Home", "Work", "Fax", "Other" }, QueryLkp.GetPhoneNumberTypes());
			Assert.Equal("South Africa", QueryLkp.GetCountry("ZA"));
			Assert.Equal(2, QueryLkp.GetPhoneNumberTp("mobile"));
			Assert.Equal(45, QueryLkp.GetPluginTpByName("SpeechSD").Id);
			QueryLkp.UpdateClientValue(QueryLkp.CLIENT_VARIABLENAME_MAX_OFFLINE_DAYS, "14");
			Assert.Equal("14", QueryLkp.GetClientValue(QueryLkp.CLIENT_VARIABLENAME_MAX_OFFLINE_DAYS));
		}

		[Fact]
		public void SiteSetupBiologicalTestAlertsAndDelete()
		{
			QueryClient.CreateNewSite("Shaft 3 clinic", "Deep Gold Mine");
			SiteDetail site = QueryClient.GetSitesForVC(AppManager.CurrentDivision, AppManager.CurrentSubdivision).Single();
			AppManager.CurrentSiteId = site.SiteId;
			QueryClient.InsertSiteSetup((SiteSetup)AppManager.PopulateAudCrFields(new SiteSetup { SiteId = site.SiteId, Division = AppManager.CurrentDivision, SubDivision = AppManager.CurrentSubdivision }));
			QueryClient.SaveBiologicalTestResults(true);
			Assert.Equal((int)syraTec.Data.Device.BiologicalTestResult.Pass, QueryClient.GetSiteSetup(site.SiteId).BiologicalTestDone);

			var alert = new AlertDetail { Id = Guid.NewGuid(), AlertId = Guid.NewGuid(), Division = AppManager.CurrentDivision, Subdivision = AppManager.CurrentSubdivision, AlertSts = "O" };
			using (var conn = Query.GetConnectionObject())
				conn.Insert(AppManager.PopulateAudCrFields(alert));
			QueryClient.MarkAlertAsRead(alert.AlertId);
			Assert.Equal("C", QueryClient.GetAlertsForSubdiv(AppManager.CurrentDivision, AppManager.CurrentSubdivision).Single().AlertSts);

			QueryClient.DeleteSite(site.SiteId);
			Assert.Empty(QueryClient.GetSitesForVC(AppManager.CurrentDivision, AppManager.CurrentSubdivision));
			Assert.Null(QueryClient.GetSiteSetup(site.SiteId));
		}

		[Fact]
		public void UpgradeJobsAndDatabaseVersion()
		{
			Assert.Equal(0, Example("local", "1.4.2.0"));
			Assert.Equal(0, Example("local", "1.3.9.9"));

			Assert.True(QueryLocal.AutoUpgradeJobExistsInDb("1.4.2.0"));
			Assert.False(QueryLocal.AutoUpgradeJobExistsInDb("1.3.9.9"));
			Assert.Empty(QueryLocal.GetAutoUpgradesToInstall());
			Assert.Equal("1.4.2.0", QueryLocal.GetCurrentAppVersion());
			Assert.Equal(DateTime.Today, QueryLocal.GetLastOnlineDate());

			// A part of 10 or more counts by its value: 1.4.9.0 installs before 1.4.10.0, and
			// 1.5.0.0 is newer than 1.4.10.0.
			QueryLocal.InsertAutoUpgradeJob("1.4.10.0");
			QueryLocal.InsertAutoUpgradeJob("1.4.9.0");
			Assert.Equal(0, Example("local", "1.4.10.0"));
			Assert.Equal("1.4.10.0", QueryLocal.GetCurrentAppVersion());
			Assert.Equal(0, Example("local", "1.5.0.0"));
			Assert.Equal("1.5.0.0", QueryLocal.GetCurrentAppVersion());
		}

		[Fact]
		public void DivisionLookups()
		{
			Assert.Equal("Default Division", QuerySecurity.GetDivisions().Single());
			Assert.Equal(new[] { "Default Clinic" }, QuerySecurity.GetSubdivisionsForDiv("default division"));
			Assert.Equal("DEF", QuerySecurity.GetDivision(QuerySecurity.GetDivId("Default Division")).Shortname);
			Assert.Equal(QuerySecurity.GetDivId("Default Division"), QuerySecurity.GetSubdivision(QuerySecurity.GetSubdivId("Default Clinic")).DivisionId);
		}

		[Fact]
		public void SyncQueueMarks()
		{
			Guid id = Guid.NewGuid();
			using (var conn = Query.GetConnectionObjectSync())
				conn.Insert(new FileSync { Id = id });
			Func<int> status = () => { using (var conn = Query.GetConnectionObjectSync()) return conn.Find<FileSync>(id).SyncStatus; };

			QueryService.MarkRecordAsVersionError(id, "needs 1.3");
			Assert.Equal(5, status());
			QuerySync.RetryVersionErrorTransactions();
			Assert.Equal(0, status());
			QueryService.MarkRecordAsRetry(id, "busy");
			Assert.Equal(3, status());
			QueryService.MarkRecordAsSynced(id);
			Assert.False(QueryService.IsChangeInSyncDown(id));

			Guid syncId = Guid.NewGuid();
			using (var conn = Query.GetConnectionObject())
				conn.Insert(new sync_audit { SyncId = Tools.ConvertGuidToStringWithoutDashes(syncId), AudCrDt = DateTime.Now });
			Assert.True(QueryService.IsChangeInSyncUp(syncId));
			QueryService.UpdateSyncStatus(QueryService.SelectOldestUnsynced().SyncId, QueryService.SYNC_STS_SYNCED);
			Assert.Null(QueryService.SelectOldestUnsynced());
		}

		[Fact]
		public void SyncFolderCreateKeyRemove()
		{
			string folder = Path.Combine(Work, "shared");
			using (new BTSyncServer(BtsHelper.IP, BtsHelper.Port, BtsHelper.UserName, BtsHelper.Password))
			{
				Assert.Equal("ok", BtsHelper.CreateSyncFolder(folder, false));
				string key = BtsHelper.GetSyncFolderKey(folder);
				Assert.Matches("^A[A-Z2-7]{32}$", key);
				Assert.Equal("ok", BtsHelper.RemoveSyncFolder(folder).Result);
				Assert.Equal("fail - not found", BtsHelper.GetSyncFolderKey(folder));
				Assert.Equal("ok", BtsHelper.SetKey(folder, key));
				Assert.Equal(key, BtsHelper.GetSyncFolderKey(folder));
			}
		}

		[Fact]
		public void ServerCheckReachesTheConfiguredAddress()
		{
			string saved = Tools.ServerAddress;
			Tools.ServerAddress = "127.0.0.1:18731";
			try
			{
				Assert.False(Tools.CheckForInternetConnection());
				using (var server = new HttpListener())
				{
					server.Prefixes.Add("http://127.0.0.1:18731/syraTecServer/");
					server.Start();
					server.BeginGetContext(r => { var c = server.EndGetContext(r); c.Response.Close(); }, null);
					Assert.True(Tools.CheckForInternetConnection());
				}
			}
			finally { Tools.ServerAddress = saved; }
		}

		[Fact]
		public void SerializersRoundTrip()
		{
			string notes = Tools.CreatePatientNotes("Hearing aid left", "");
			Assert.Equal("English", Tools.GetPatientNotes(notes).Language);
			var dto = JsonHelper.Deserialize<InfoDto>(JsonHelper.Serialize(new InfoDto { Name = "Thandi", Age = 34 }));
			Assert.Equal(new object[] { "Thandi", 34 }, new object[] { dto.Name, dto.Age });
			var versions = new List<string> { "1.10.0.0", "1.9.0.0", "1.2.0.10" };
			versions.Sort(new VersionNumberComparer());
			Assert.Equal(new[] { "1.2.0.10", "1.9.0.0", "1.10.0.0" }, versions);
		}
	}
}
