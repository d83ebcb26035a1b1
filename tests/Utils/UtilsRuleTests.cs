/*
 * Utils: the rules the jobs rest on (the new database, lookups, the import's patient match) and
 * their error paths.
 */
using System;
using System.IO;
using System.Linq;
using DataLayer;
using Utils;
using Xunit;

namespace Tests.Utils
{
	[Collection("Database")]
	public class UtilsRuleTests : UtilsTestHost
	{
		[Fact]
		public void NewDatabaseIsSeededAndAnExistingOneIsLeftAlone()
		{
			using (var conn = Query.GetConnectionObject())
			{
				Assert.Equal(72, conn.ExecuteScalar<int>("SELECT count(*) FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%'"));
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
			Assert.Equal(third, QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ann", IDNumber = "123" }));
			Assert.Equal(third, QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = "Ann", IDNumber = "123", DateOfBirth = "unknown" }));
		}
	}
}
