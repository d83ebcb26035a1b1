/*
 * Utils: what every Utils test starts from, as the host program starts: a new database in a folder
 * of its own (created and seeded by DatabaseManager), the current division, subdivision and user,
 * and an installation. The example program's sample files serve as input; some jobs run through
 * the example's commands.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DataLayer;
using syraTec.Data.Client;
using Utils;

namespace Tests.Utils
{
	public abstract class UtilsTestHost : IDisposable
	{
		protected readonly string Work = Path.Combine(Path.GetTempPath(), "utils-tests", Guid.NewGuid().ToString("N"));
		protected static readonly string Samples = FindSamples();

		protected UtilsTestHost()
		{
			Directory.CreateDirectory(Work);
			DatabaseManager.DBPath = Path.Combine(Work, "syraTec.sli");
			DatabaseManager.DBPathSync = Path.Combine(Work, "syraTecSync.sli");
			AppManager.DbManager = new DatabaseManager();
			AppManager.CurrentDivision = "Default Division";
			AppManager.CurrentSubdivision = "Default Clinic";
			AppManager.CurrentUserName = "tester@example.org";
			AppManager.CurrentPatientFolder = null;
			AppManager.CurrentInstallation = new InstallationDetail { InstallationId = Guid.NewGuid() };
		}

		private static string FindSamples()
		{
			for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
				if (Directory.Exists(Path.Combine(dir.FullName, "Utils", "example", "samples")))
					return Path.Combine(dir.FullName, "Utils", "example", "samples");
			throw new DirectoryNotFoundException("Utils/example/samples");
		}

		protected static string LiveRoot
		{
			get { return Path.Combine(Samples, "live", "40e390c59226430d9703bccc536a748c", "Patients", "Current"); }
		}

		/// <summary>
		/// Copies the sample live folder into this test's folder with the patient folder named by its
		/// dashed Guid, as the export layout names it, and returns the copy's Patients\Current.
		/// </summary>
		protected string CopyOfLive()
		{
			string source = Path.Combine(Samples, "live"), target = Path.Combine(Work, "live");
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				string copy = target + file.Substring(source.Length).Replace("8dfdeab0fcb311e4b9b80002a5d5c51b", "8dfdeab0-fcb3-11e4-b9b8-0002a5d5c51b");
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			return LiveRoot.Replace(source, target);
		}

		/// <summary>
		/// Runs one command of the example program (the library's start) on this test's database; returns
		/// its exit code.
		/// </summary>
		protected static int Example(params string[] command)
		{
			return UtilsExample.Program.Main(new[] { "--db", DatabaseManager.DBPath, "--user", AppManager.CurrentUserName }.Concat(command).ToArray());
		}

		protected static void WaitUntil(Func<bool> done)
		{
			for (int i = 0; i < 300 && !done(); i++)
				Thread.Sleep(100);
			if (!done()) throw new TimeoutException("job did not finish");
		}

		protected static void Migrate(string root)
		{
			var helper = DataMigrationHelper.GetInstance();
			int patients, tests, errors, warnings, testCount;
			string log;
			bool done = false;
			helper.DiscoverDataForImport(out patients, out tests, root);
			helper.StartImportJob(AppManager.CurrentDivision, AppManager.CurrentSubdivision, AppManager.CurrentUserName, root);
			WaitUntil(() => { helper.GetImportStatus(out errors, out warnings, out patients, out testCount, out log, out done); return done; });
		}

		public void Dispose()
		{
			try { Directory.Delete(Work, true); } catch (IOException) { }
		}
	}
}
