/*
 * CheckIfKUDUisInstalled: the installer check's exit code. (The tables of a new database:
 * UtilsRuleTests, through DatabaseManager.)
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
	public class DataAndInstallCheckTests
	{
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
