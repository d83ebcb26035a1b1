/*
 * 010: a new SQLite file gets a table for every entity; 011: the installer check's exit code.
 */
using System;
using System.IO;
using System.Linq;
using SQLite;
using Xunit;

namespace Tests
{
	public class DataAndInstallCheckTests
	{
		[Fact]
		public void NewDatabaseGetsATableForEveryEntity()
		{
			var entities = typeof(syraTec.Data.syraTecAppTable).Assembly.GetTypes()
				.Where(t => t.IsClass && !t.IsAbstract && t.Namespace.StartsWith("syraTec.Data.")).ToList();
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sli");
			using (var conn = new SQLiteConnection(path))
			{
				foreach (var t in entities)
					conn.CreateTable(t);
				var tables = conn.QueryScalars<string>("SELECT name FROM sqlite_master WHERE type='table'");
				Assert.Equal(72, entities.Count);
				Assert.All(entities, t => Assert.Contains(conn.GetMapping(t).TableName, tables));
			}
			File.Delete(path);
		}

		[Fact]
		public void InstallCheckExitsZeroOnlyWhenTheProgramIsThere()
		{
			var main = Type.GetType("CheckIfKUDUisInstalled.Program, CheckIfKUDUisInstalled").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\syraTecDotNet\\syraTec\\CyvoVia.exe";
			if (File.Exists(path)) File.Delete(path);
			Assert.Equal(1, main.Invoke(null, new object[] { new string[0] }));
			File.WriteAllText(path, "");
			try { Assert.Equal(0, main.Invoke(null, new object[] { new string[0] })); }
			finally { File.Delete(path); }
		}
	}
}
