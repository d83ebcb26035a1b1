/*
 * 001: the rules the jobs rest on (history kept by expiring rows, audit stamps, the zipped data
 * store, the new database) and their error paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataLayer;
using SQLite;
using syraTec.Data.Client;
using syraTec.Data.Demogr;
using syraTecPluginManager;
using Utils;
using Xunit;

namespace Tests.Utils
{
	[Collection("Database")]
	public class UtilsRuleTests : UtilsTestHost
	{
		private static PhoneNumber Phone(Guid person, int type, string number)
		{
			var phone = (PhoneNumber)AppManager.PopulateAudCrFields(new PhoneNumber { Id = Guid.NewGuid(), PersonId = person, PhoneNumberTpId = type, PhoneNo = number });
			using (var conn = Query.GetConnectionObject())
				conn.Insert(phone);
			return phone;
		}

		private static List<string> CurrentNumbers(Guid person)
		{
			using (var conn = Query.GetConnectionObject())
				return conn.Query<PhoneNumber>("SELECT * FROM PhoneNumber WHERE PersonId=?" + Query.AND_NOT_EXPIRED, person).Select(p => p.PhoneNo).OrderBy(n => n).ToList();
		}

		[Fact]
		public void ExpiryKeepsTheNewestRowOfTheKeyAndTypeOnly()
		{
			Guid person = Guid.NewGuid(), other = Guid.NewGuid();
			Phone(person, 2, "1");
			Phone(person, 2, "2");
			Phone(person, 3, "home");
			Phone(other, 2, "other");

			AppManager.ExpireAllExceptLatest("PhoneNumber", "PersonId", person.ToString().ToUpper(), "PhoneNumberTpId", 2);
			Assert.Equal(new[] { "2", "home" }, CurrentNumbers(person));
			Assert.Equal(new[] { "other" }, CurrentNumbers(other));

			AppManager.ExpireAllOlder("PhoneNumber", "PersonId", person);
			Assert.Empty(CurrentNumbers(person));
			Assert.Throws<ArgumentException>(() => AppManager.ExpireAllOlder("PhoneNumber; DROP TABLE Person", "PersonId", person));
		}

		[Fact]
		public void AuditStampKeepsExpiryAndNamesUserAndInstallation()
		{
			var row = (EmailAddress)AppManager.PopulateAudCrFields(new EmailAddress { AudExpired = true }, "other@example.org");
			Assert.True(row.AudExpired);
			Assert.Equal("other@example.org", row.AudCrUser);
			Assert.Equal(AppManager.InstallationId.ToString(), row.AudCrCmp);
			Assert.Equal("tester@example.org", AppManager.PopulateAudCrFields(new EmailAddress()).AudCrUser);
		}

		[Fact]
		public void ZippedDataFileUnzipsToTheSameText()
		{
			string source = Path.Combine(Samples, "clinical", "normal.xml");
			string stored = Path.Combine(AppManager.GetPatientPluginFilePath(Guid.NewGuid(), "TTAEditor"), "t.xml");
			syraTecPlugin.ZipSyratecFile(stored, source);

			Assert.NotEqual(File.ReadAllBytes(source), File.ReadAllBytes(stored));
			Assert.Equal(File.ReadAllText(source), File.ReadAllText(AppManager.UnzipSyratecFile(stored)));
			Assert.Equal("CV-20417", Tools.GetXDocRowAttribute(Tools.GetRowData(stored), "cyvovia_serial_number"));
			Assert.ThrowsAny<Exception>(() => syraTecPlugin.UnzipSyratecFile(source));
		}

		[Fact]
		public void NewDatabaseIsSeededAndAnExistingOneIsLeftAlone()
		{
			using (var conn = Query.GetConnectionObject())
			{
				Assert.Equal(7, conn.ExecuteScalar<int>("SELECT count(*) FROM PluginTp WHERE Grade>0"));
				Assert.Equal("2000-01-01", QueryLocal.GetLocalClientValue(QueryLocal.CLIENT_VARIABLE_LAST_ONLINE_DATETIME));
				conn.Execute("DELETE FROM PluginTp");
			}
			new DatabaseManager();
			Assert.Empty(QueryLkp.GetAllPluginTps());
			using (var conn = Query.GetConnectionObjectSync())
				Assert.Equal(0, conn.ExecuteScalar<int>("SELECT count(*) FROM FileSync"));
		}

		[Fact]
		public void LoggedErrorsReachTheLogTableAndTheJobFile()
		{
			AppManager.DbManager.LogError(new InvalidOperationException("device gone")).Wait();
			syraTecPlugin.logError(new Exception("plugin failed"), "KWCrossCheck");

			using (var conn = Query.GetConnectionObject())
				Assert.Equal("device gone", conn.Table<Log>().Single().Message);
			Assert.Contains("ERROR: plugin failed", File.ReadAllText(Path.Combine(Work, "Logs", "KWCrossCheck.log")));
		}

		[Fact]
		public void LockedDatabaseIsRecognised()
		{
			using (var holder = Query.GetConnectionObject())
			{
				holder.BusyTimeout = TimeSpan.Zero;
				holder.Execute("BEGIN EXCLUSIVE");
				using (var other = new SQLiteConnection(DatabaseManager.DBPath, false))
				{
					var ex = Assert.ThrowsAny<Exception>(() => other.Execute("UPDATE PluginTp SET Grade=2"));
					Assert.True(AppManager.IsDatabaseLockedException(ex));
				}
				holder.Execute("ROLLBACK");
			}
			Assert.False(AppManager.IsDatabaseLockedException(SQLiteException.New(SQLite3.Result.Error, "no such table: X")));
		}

		[Fact]
		public void MissingLookupNameGivesMinusOne()
		{
			Assert.Equal(-1, QueryLkp.GetLkpTpId("Gender", "Martian"));
			Assert.Equal(-1, QueryLkp.GetLkpTpId("Gender; DROP TABLE Gender", "Male"));
			Assert.Equal(QueryLkp.GetLkpTpId("AssociatedContactTp", "Parents"), QueryLkp.GetSimilarLkpTpId("AssociatedContactTp", "parent"));
		}

		[Fact]
		public void JobsStartedWithoutAPathLeaveNoTrace()
		{
			var helper = BulkImportHelper.GetInstance();
			helper.StartBulkImportJob("CSV", "");
			helper.StartBulkExportJob("CSV", " ", DateTime.Today, DateTime.Today);
			Assert.False(helper.ImportBusy);
		}

		[Fact]
		public void MigrationWithoutDiscoveryReadsTheLookupsOfItsOwnPath()
		{
			var helper = DataMigrationHelper.GetInstance();
			helper.StartImportJob(AppManager.CurrentDivision, AppManager.CurrentSubdivision, AppManager.CurrentUserName, LiveRoot);
			int errors, warnings, patients, tests;
			string log;
			bool done = false;
			WaitUntil(() => { helper.GetImportStatus(out errors, out warnings, out patients, out tests, out log, out done); return done; });
			helper.GetImportStatus(out errors, out warnings, out patients, out tests, out log, out done);

			Assert.Equal(new[] { 0, 1, 1, 2 }, new[] { errors, warnings, patients, tests });
			Assert.Contains("Installation id: " + AppManager.InstallationId, File.ReadAllText(log));
		}

		[Fact]
		public void FirstImportWithoutFolderIsFiledUnderAutomaticImport()
		{
			Guid id = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Mia", LastName = "Roux" });
			Assert.Equal("Automatic Import", QueryDemogr.GetTagForPerson(id));
			Assert.Equal("Automatic Import", AppManager.LastValueTag);
		}

		[Fact]
		public void KnownPatientWithAnotherBirthDateBecomesANewPatient()
		{
			Guid first = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ann", LastName = "Lee", IDNumber = "123", DateOfBirth = "1980-01-01" });
			Guid second = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ann", LastName = "Lee", IDNumber = "123", DateOfBirth = "1981-01-01" });
			Guid third = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "ANN", IDNumber = "123", DateOfBirth = "1981-01-01" });
			Assert.NotEqual(first, second);
			Assert.Equal(second, third);
			Assert.Equal("Lee", QueryDemogr.GetPersonDetail(third).Single().Surname);
		}
	}
}
