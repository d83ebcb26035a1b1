/*
 * Static helpers for the station, with no state held between calls apart from the files, processes
 * and audio device settings they change. Install paths are built on ProgramFilesx86, so the
 * companion programs, speech folders and macros resolve to the 32-bit Program Files folder on
 * either bitness. Result XML is read by taking the first row under ROWDATA (the GetRowData
 * family), and GetDelphiData turns that row's pipe-separated attributes into integer-to-decimal
 * dictionaries through XMLHelper. Process helpers match lower-cased name fragments. Date helpers
 * report bad input with null or DateTime.MaxValue instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.Diagnostics;
using System.Threading;
using System.ServiceProcess;
using System.Configuration;
using System.Security.Principal;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Utils.SydazaEMR;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Globalization;
using NAudio.Wave;
using NAudio.CoreAudioApi;

namespace Utils
{
	public static class Tools
	{
		/// <summary>
		/// ReadLanguageList counts a language folder only if it holds both this file and the one
		/// below.
		/// </summary>
		public const string AUDIO_PLAYBACK_INSTRUCTION_FILENAME = "Instruction.wav";
		public const string AUDIO_PLAYBACK_INSTRUCTION_AIRBONE_FILENAME = "InstructionAirBone.wav";

		/// <summary>
		/// The two methods below switch an empty file at this fixed path on and off; only its
		/// presence matters.
		/// </summary>
		public const string ALPHA_TESTER_FILE_PATH = "c:\\syraTecDotNet\\alphatester";

		/// <summary>
		/// Address of the syraTec server that the connection checks reach: the appSettings value
		/// "syraTecServer" of the program's config file, else the server's own address.
		/// </summary>
		public static string ServerAddress = ConfigurationManager.AppSettings["syraTecServer"] ?? "203.0.113.10";


		/// <summary>
		/// Reads the whole named file from the Macros folder under the 32-bit Program Files path; a
		/// missing file throws from File.ReadAllText.
		/// </summary>
		public static string ReadMacroText(string macroName)
		{
			var macroPath = Path.Combine(ProgramFilesx86(), @"syraTecDotNet\syraTec\Apps\TonethresholdCyvoviaCapturer\Macros", macroName);
			var macroText = File.ReadAllText(macroPath);
			return macroText;
		}
		public static void UpdateInternetConnected(DateTime dateTime)
		{
			// Passes the timestamp on unchanged, with no check of connectivity here.
			QueryLocal.UpdateLastOnlineDatetime(dateTime);
		}
		/// <summary>
		/// Returns false when either the Console or the Communications default playback endpoint
		/// has the device token in its name, so both roles are checked.
		/// </summary>
		public static bool IsDefaultAudioDeviceCorrect()
		{
			var enumerator = new MMDeviceEnumerator();
			var defaultDevice = enumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);
			var defaultDevice2 = enumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Communications);
			if (defaultDevice.FriendlyName.Contains("GA1043") || defaultDevice2.FriendlyName.Contains("GA1043")) return false;
			return true;
		}
		public static void OpenWindowsSound()
		{
			// Goes through StartProgramAsAdmin, so the Sound control panel applet opens elevated
			// on Windows 6.0 and later, with the argument string passed through as given.
			StartProgramAsAdmin(Path.Combine(Environment.SystemDirectory, "control.exe"), @"mmsys.cpl,-300");
		}
		/// <summary>
		/// Every active playback endpoint whose name holds the same token as
		/// IsDefaultAudioDeviceCorrect is unmuted and set to 0.95 of full scale; each change is
		/// logged.
		/// </summary>
		public static void CheckCyvoviaVolumes()
		{
			// MasterVolumeLevelScalar runs from 0.0 to 1.0, so 0.95 means 95 percent.
			var desiredVolumeLevel = 0.95f;
			// check sound levels
			var enumerator = new MMDeviceEnumerator();
			foreach (var device in enumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active))
			{
				var name = device.FriendlyName;
				if (name.Contains("GA1043"))
				{
					if (device.AudioEndpointVolume.Mute)
					{
						device.AudioEndpointVolume.Mute = false;
						AppManager.logMessage("Unmuted AudioEndpointVolume for " + name, AppManager.JOB_NAME);
					}
					// The float check is exact, so any other stored level, however close, is
					// rewritten and logged.
					if (device.AudioEndpointVolume.MasterVolumeLevelScalar != desiredVolumeLevel)
					{
						var prevLevel = device.AudioEndpointVolume.MasterVolumeLevelScalar;
						device.AudioEndpointVolume.MasterVolumeLevelScalar = desiredVolumeLevel;
						AppManager.logMessage("Changed AudioEndpoint Master Volume from " + prevLevel + " to " + desiredVolumeLevel + " for " + name, AppManager.JOB_NAME);
					}
				}
			}
		}

		public static void TryStartBtSync()
		{
		}
		/// <summary>
		/// Success means only that a read stream to the server URL could be opened; any
		/// exception, such as a DNS or HTTP failure, yields false.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			try
			{
				using (var client = new WebClient())
				{
					using (client.OpenRead("http://" + ServerAddress + "/syraTecServer"))
					{
						return true;
					}
				}
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Returns the names of the immediate subfolders of the speech instructions folder, not
		/// their full paths, and only those that contain both instruction WAV files; nested folders
		/// are not searched.
		/// </summary>
		public static List<string> ReadLanguageList()
		{
			var dir = new DirectoryInfo(GetAudioTympSpeechFolder());
			var subDirs = dir.GetDirectories("*", SearchOption.TopDirectoryOnly);
			var langList = new List<string>();
			foreach (var subDir in subDirs)
			{
				if (File.Exists(Path.Combine(subDir.FullName, AUDIO_PLAYBACK_INSTRUCTION_FILENAME))
					&& File.Exists(Path.Combine(subDir.FullName, AUDIO_PLAYBACK_INSTRUCTION_AIRBONE_FILENAME)))
					langList.Add(subDir.Name);
			}
			return langList;
		}
		public static void CreateAlphaTesterFile()
		{
			if (!File.Exists(ALPHA_TESTER_FILE_PATH))
				File.Create(ALPHA_TESTER_FILE_PATH).Dispose();
		}
		public static void RemoveAlphaTesterFile()
		{
			if (File.Exists(ALPHA_TESTER_FILE_PATH))
				File.Delete(ALPHA_TESTER_FILE_PATH);
		}

		private static string GetAudioTympSpeechFolder()
		{
			return Path.Combine(ProgramFilesx86(), @"syraTecDotNet\syraTec\Apps\AudiometerController\Speech\#Instructions");
		}

		/// <summary>
		/// A blank or whitespace language becomes "English"; the result is the indented XML from
		/// XMLHelper.Serialize, with no declaration and no namespaces.
		/// </summary>
		public static string CreatePatientNotes(string note, string language = "")
		{
			if (string.IsNullOrWhiteSpace(language)) language = "English";

			var personNotes = new PersonNotes
			{
				Note = note,
				Language = language
			};
			return Utils.XMLHelper.Serialize(personNotes);
		}
		/// <summary>
		/// Reverses CreatePatientNotes; malformed XML throws from the serializer, not null.
		/// </summary>
		public static PersonNotes GetPatientNotes(string note)
		{
			var personNotes = Utils.XMLHelper.Deserialize<PersonNotes>(note);
			return personNotes;
			
		}
		/// <summary>
		/// Serialized with XmlSerializer, so both properties become child elements named Note and
		/// Language, and the class needs a public parameterless constructor.
		/// </summary>
		public class PersonNotes
		{
			public string Note { get; set; }
			public string Language { get; set; }
		}
		/// <summary>
		/// The writer is flushed but not disposed, because disposing a StreamWriter also closes the
		/// stream it wraps; resetting Position lets the caller read from the first byte. The bytes
		/// are UTF-8 without a byte-order mark.
		/// </summary>
		public static MemoryStream GenerateStreamFromString(string s)
		{
			var stream = new MemoryStream();
			var writer = new StreamWriter(stream);
			writer.Write(s);
			writer.Flush();
			stream.Position = 0;
			return stream;
		}
		/// <summary>
		/// All folders are created first so that every File.Copy target folder exists; existing
		/// files at the destination are overwritten.
		/// </summary>
		public static void DeepCopyDir(string SourcePath, string DestinationPath)
		{
			foreach (string dirPath in Directory.GetDirectories(SourcePath, "*", SearchOption.AllDirectories))
				Directory.CreateDirectory(dirPath.Replace(SourcePath, DestinationPath));

			foreach (string filePath in Directory.GetFiles(SourcePath, "*.*", SearchOption.AllDirectories))
				File.Copy(filePath, filePath.Replace(SourcePath, DestinationPath), true);
		}
		/// <summary>
		/// Reads a compact form: characters 0–3 are the year, 4–5 the month and 6–7 the day. Short
		/// or non-numeric input and invalid dates throw.
		/// </summary>
		public static DateTime ConvertDateYYYYMMDD(string dateStr)
		{
			var year = Int32.Parse(dateStr.Substring(0, 4));
			var month = Int32.Parse(dateStr.Substring(4, 2));
			var day = Int32.Parse(dateStr.Substring(6, 2));
			return new DateTime(year, month, day);
		}
		/// <summary>
		/// Reads a separated form with the year at 0, the month at 5 and the day at 8, skipping the
		/// separators. Any parse or range error returns null.
		/// </summary>
		public static DateTime? ConvertDateYYYY_MM_DD(string dateStr)
		{
			try
			{
				var year = Int32.Parse(dateStr.Substring(0, 4));
				var month = Int32.Parse(dateStr.Substring(5, 2));
				var day = Int32.Parse(dateStr.Substring(8, 2));
				return new DateTime(year, month, day);
			}
			catch (Exception ex)
			{
				DateTime? dt = null;
				return dt;
			}
		}
		/// <summary>
		/// Tries the compact offsets 0, 4, 6, 9, 12, 15 and 17 first, then the separated offsets 0,
		/// 5, 8, 11, 14, 17 and 20. If both fail it returns DateTime.MaxValue, which callers must
		/// test for instead of catching.
		/// </summary>
		public static DateTime ConvertDateTimeYYYYMMDDT(string dateStr)
		{
			try
			{
				var year = Int32.Parse(dateStr.Substring(0, 4));
				var month = Int32.Parse(dateStr.Substring(4, 2));
				var day = Int32.Parse(dateStr.Substring(6, 2));
				var hour = Int32.Parse(dateStr.Substring(9, 2));
				var minutes = Int32.Parse(dateStr.Substring(12, 2));
				var seconds = Int32.Parse(dateStr.Substring(15, 2));
				var milis = Int32.Parse(dateStr.Substring(17, 3));
				return new DateTime(year, month, day, hour, minutes, seconds, milis);
			}
			catch (Exception ex)
			{
				try
				{
					var year = Int32.Parse(dateStr.Substring(0, 4));
					var month = Int32.Parse(dateStr.Substring(5, 2));
					var day = Int32.Parse(dateStr.Substring(8, 2));
					var hour = Int32.Parse(dateStr.Substring(11, 2));
					var minutes = Int32.Parse(dateStr.Substring(14, 2));
					var seconds = Int32.Parse(dateStr.Substring(17, 2));
					var milis = Int32.Parse(dateStr.Substring(20, 3));
					return new DateTime(year, month, day, hour, minutes, seconds, milis);
				}
				catch (Exception ex2)
				{
					return DateTime.MaxValue;
				}
			}
		}
		public static bool IsSyncRunning()
		{
			// True if any running process name contains one of the three fragments, ignoring case.
			return IsAnyProcessOpen("BitTorrentSync", "BTSync", "Resilio");
		}
		/// <summary>
		/// Sends up to three pings to the server address, with a 120 ms timeout and a 32-byte
		/// payload each. Only the last reply decides the result, and an exception (for example, no
		/// network stack) gives false.
		/// </summary>
		public static bool IsConnectedToInternet()
		{
			var pingSender = new Ping();
			var options = new PingOptions();
			options.DontFragment = true;
			string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
			byte[] buffer = Encoding.ASCII.GetBytes(data);
			int timeout = 120;
			try
			{
				var reply = pingSender.Send(ServerAddress, timeout, buffer, options);
				if (reply.Status != IPStatus.Success) reply = pingSender.Send(ServerAddress, timeout, buffer, options);
				if (reply.Status != IPStatus.Success) reply = pingSender.Send(ServerAddress, timeout, buffer, options);

				return (reply.Status == IPStatus.Success);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// The syraTec Windows services of the client.
		/// </summary>
		internal static readonly string[] SYRATEC_SERVICES = new string[] { "syraTecClientFileWatcher", "syraTecClientMaintenance", "syraTecClientSyncDown", "syraTecClientSyncUp" };
		/// <summary>
		/// Only a Stopped service makes the result false; pending or paused services pass. A
		/// service that is not installed makes ServiceController throw, and that also gives false.
		/// </summary>
		public static bool AreSyratecServicesRunning()
		{
			try
			{
				foreach (var serviceName in SYRATEC_SERVICES)
				{
					var sc = new ServiceController(serviceName);
					switch (sc.Status)
					{
						case ServiceControllerStatus.Running:
							break;
						case ServiceControllerStatus.Stopped:
							return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// Starts the file through the shell in a minimized window; the Process object is not kept,
		/// so there is no wait and no exit code.
		/// </summary>
		public static void StartProcess(string name)
		{
			var startInfo = new ProcessStartInfo(name);
			startInfo.WindowStyle = ProcessWindowStyle.Minimized;
			var x = Process.Start(startInfo);
		}
		/// <summary>
		/// A 64-bit process (8-byte IntPtr), or a 32-bit process on 64-bit Windows
		/// (PROCESSOR_ARCHITEW6432 set), gets "ProgramFiles(x86)"; otherwise the plain ProgramFiles
		/// folder is already the 32-bit one.
		/// </summary>
		public static string ProgramFilesx86()
		{
			if (8 == IntPtr.Size || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
			{
				return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
			}
			return Environment.GetEnvironmentVariable("ProgramFiles");
		}
		private static string GetAudioTympCtrlFilename()
		{
			return Path.Combine(ProgramFilesx86(), @"syraTecDotNet\syraTec\Apps\AudiometerController\AudioTympCtrl.exe");
		}

		/// <summary>
		/// Kills only the first process whose name starts with the given fragment, ignoring case,
		/// and waits for it to exit. It returns true when that succeeds and also when nothing
		/// matched; it returns false when access is denied or the process has already gone.
		/// </summary>
		public static bool KillProcess(string name)
		{
			Process[] proc = Process.GetProcesses();
			foreach (Process p in proc)
			{
				try
				{
					// StartsWith is used here, while IsProcessOpen uses Contains, so the two can
					// disagree about the same name.
					if (p.ProcessName.ToLower().StartsWith(name.ToLower()))
					{
						p.Kill();
						p.WaitForExit();
						return true;
					}				
				}
				catch (Win32Exception ex)
				{
					return false;	
				}
				catch (InvalidOperationException ex)
				{
					return false;
				}
			}
			return true;
		}
		public static bool KillAudioTympCtrl()
		{
			return KillProcess("audiot");
		}
		/// <summary>
		/// Starts the controller only when no process name contains "audiot". The 2-second sleep
		/// gives it time to come up before the caller goes on.
		/// </summary>
		public static void StartAudioTympCtrl()
		{
			var path = GetAudioTympCtrlFilename();
			if (!Tools.IsProcessOpen("audiot"))
			{
				StartAudioTympCtrlAsAdmin(path);
				Thread.Sleep(2000);
			}
		}

		/// <summary>
		/// Case-insensitive substring match over every running process; the first hit returns true.
		/// </summary>
		public static bool IsProcessOpen(string name)
		{
			foreach (Process clsProcess in Process.GetProcesses())
			{
				try
				{
					if (clsProcess.ProcessName.ToLower().Contains(name.ToLower()))
					{
						return true;
					}
				}
				catch (InvalidOperationException)
				{
					// The process exited during the scan: it does not match.
				}
			}
			return false;
		}
		public static bool IsAnyProcessOpen(params string[] names)
		{
			foreach (Process clsProcess in Process.GetProcesses())
			{
				foreach(var name in names)
					try
					{
						if (clsProcess.ProcessName.ToLower().Contains(name.ToLower())) return true;
					}
					catch (InvalidOperationException)
					{
						// The process exited during the scan: it does not match.
					}
			}
			return false;
		}

		/// <summary>
		/// Uses "runas" on Windows 6.0 and later, which brings up elevation, and sets the working
		/// directory to the controller's own folder.
		/// </summary>
		public static void StartAudioTympCtrlAsAdmin(string path)
		{
			Process newProcess = new Process();

			newProcess.StartInfo.FileName = path;
			if (System.Environment.OSVersion.Version.Major >= 6)
			{
				newProcess.StartInfo.Verb = "runas";
			}
			newProcess.StartInfo.WorkingDirectory = GetAudioTympCtrlFolder();
			newProcess.Start();
		}

		/// <summary>
		/// Returns the exit code after waiting, or -1 when shouldWait is false. Output is
		/// redirected and drained in the background, then discarded. The working directory is the
		/// root of the path's drive, such as "C:\", not the program's folder.
		/// </summary>
		public static int StartProcessAndGetReturn(string path, string parameters = "", bool shouldWait = true)
		{
			Process newProcess = new Process();

			newProcess.StartInfo.FileName = path;
			if (System.Environment.OSVersion.Version.Major >= 6)
			{
				newProcess.StartInfo.Verb = "runas";
			}
			newProcess.StartInfo.WorkingDirectory = Directory.GetDirectoryRoot(path);

			newProcess.StartInfo.RedirectStandardOutput = true;
			newProcess.StartInfo.RedirectStandardError = true;
			newProcess.StartInfo.UseShellExecute = false;
			newProcess.StartInfo.CreateNoWindow = true;

			if (!string.IsNullOrWhiteSpace(parameters)) newProcess.StartInfo.Arguments = parameters;
			newProcess.Start();
			newProcess.BeginOutputReadLine();
			newProcess.BeginErrorReadLine();
			if (shouldWait)
			{
				newProcess.WaitForExit();
				return newProcess.ExitCode;
			}
			return -1;
		}
		private static string GetAudioTympCtrlFolder()
		{
			return Path.Combine(ProgramFilesx86(), @"syraTecDotNet\syraTec\Apps\AudiometerController");
		}

		internal static bool IsAudioTympCtrlOpen()
		{
			return Tools.IsProcessOpen("audiot");
		}

		/// <summary>
		/// True if any process name contains one of the listed fragments; ProcessName carries no
		/// ".exe" extension.
		/// </summary>
		public static bool KioskPluginRunning()
		{
			return IsProcessOpen("syraTec KUDUscreen")
				|| IsProcessOpen("KioskEditorPlugin")
				|| IsProcessOpen("KioskEditorPlugin.exe");
		}
		/// <summary>
		/// Working directory is the program's own folder. An empty or whitespace parameters string
		/// leaves Arguments unset.
		/// </summary>
		public static void StartProgramAsAdmin(string programName, string parameters)
		{
			Process newProcess = new Process();

			newProcess.StartInfo.FileName = programName;
			if (System.Environment.OSVersion.Version.Major >= 6)
			{
				newProcess.StartInfo.Verb = "runas";
			}
			newProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(programName);
			if (!string.IsNullOrWhiteSpace(parameters)) newProcess.StartInfo.Arguments = parameters;
			newProcess.Start();

			var x = newProcess.MainWindowHandle;
		}
		/// <summary>
		/// Starts the program with the default shell execution and no elevation, and returns
		/// without waiting.
		/// </summary>
		public static void StartProgram(string programName, string parameters = "")
		{
			Process newProcess = new Process();

			newProcess.StartInfo.FileName = programName;
			if (!string.IsNullOrWhiteSpace(parameters)) newProcess.StartInfo.Arguments = parameters;
			newProcess.Start();
		}

		/// <summary>
		/// Returns the first attribute with that name, or "" when it is missing or row is null,
		/// because ElementAt throws and is caught.
		/// </summary>
		public static string GetXDocRowAttribute(XElement row, string attr)
		{
			try
			{
				return row.Attributes(attr).ElementAt(0).Value;
			}
			catch (Exception ex)
			{
				return "";
			}
		}
		/// <summary>
		/// Returns -1 for null or DateTime.MaxValue, the value that GetBirthDateFromAge and the
		/// date parsers use for unknown. The subtraction counts whole years, and one is taken off
		/// if this year's birthday is still ahead; for example, a person born in December has an
		/// age one lower until that December.
		/// </summary>
		public static int CalculateAge(DateTime? birthDate)
		{
			if (!birthDate.HasValue || birthDate.Equals(DateTime.MaxValue))
				return -1;
			var today = DateTime.Today;

			var age = today.Year - birthDate.Value.Year;
			if (birthDate > today.AddYears(-age)) age--;
			return age;
		}

		public static string TrimString(string strVal)
		{
			if (strVal == null)
				return null;
			return strVal.Trim();
		}
		/// <summary>
		/// Takes a file path, whereas XMLHelper.GetRowDataFromDelphiXML takes XML text. Returns the
		/// first child of the first ROWDATA element and throws if either one is missing.
		/// </summary>
		public static XElement GetRowDataFromDelphiXML(string clindatFilePath)
		{
			using (var streamReader = new StreamReader(clindatFilePath))
			{
				var xdoc1 = XDocument.Load(streamReader);
				var row = xdoc1.Descendants("ROWDATA").ElementAt(0).Elements().ElementAt(0);
				return row;
			}
		}
		public static XElement GetRowDataFromDelphiXMLString(string clindata)
		{
			// The text is read as characters, so non-ASCII text in the XML comes through intact.
			using (var streamReader = new StringReader(clindata))
			{
				var xdoc1 = XDocument.Load(streamReader);
				var row = xdoc1.Descendants("ROWDATA").ElementAt(0).Elements().ElementAt(0);
				return row;
			}
		}

		/// <summary>
		/// The unzipped copy is deleted in finally, whether parsing worked or threw; exceptions
		/// still reach the caller.
		/// </summary>
		public static XElement GetRowDataFromDelphiXMLEncrypted(string clindatFilePath)
		{
			var unzippedFilePath = "";
			try
			{
				unzippedFilePath = AppManager.UnzipSyratecFile(clindatFilePath);
				using (var streamReader = new StreamReader(unzippedFilePath))
				{
					var xdoc1 = XDocument.Load(streamReader);
					var row = xdoc1.Descendants("ROWDATA").ElementAt(0).Elements().ElementAt(0);
					return row;
				}
			}
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				if (!string.IsNullOrWhiteSpace(unzippedFilePath) && File.Exists(unzippedFilePath))
					File.Delete(unzippedFilePath);
			}
		}
		/// <summary>
		/// If the encrypted read throws for any reason, the file is unzipped again. Its
		/// clinicalData.xml is copied into a subfolder named after the input file without its
		/// extension, replacing any earlier copy, and that copy is parsed. Errors in this second
		/// path are not caught.
		/// </summary>
		public static XElement GetRowData(string path)
		{
			XElement row;
			try
			{
				row = Tools.GetRowDataFromDelphiXMLEncrypted(path);
			}
			catch (Exception ex)
			{
				// maybe the file is not encrypted
				var unzippedFileXML = AppManager.UnzipSyratecFile(path);
				var folder = Path.Combine(Path.GetDirectoryName(unzippedFileXML), Path.GetFileNameWithoutExtension(path));
				if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
				var orgXMLFilePath = Path.Combine(Path.GetDirectoryName(unzippedFileXML), "clinicalData.xml");
				if (File.Exists(Path.Combine(folder, "clinicalData.xml"))) File.Delete(Path.Combine(folder, "clinicalData.xml"));
				File.Copy(orgXMLFilePath, Path.Combine(folder, "clinicalData.xml"));
				row = Tools.GetRowDataFromDelphiXML(Path.Combine(folder, "clinicalData.xml"));
			}
			return row;
		}
		/// <summary>
		/// Parses XML text (not a path) and returns the raw left and right attribute strings along
		/// with their parsed dictionaries. A missing attribute gives "" and an empty dictionary.
		/// </summary>
		public static void GetDelphiData(
			string clinicalDataXml,
			out Dictionary<int, decimal> dictLeft, out Dictionary<int, decimal> dictRight,
			out string rawLeft, out string rawRight,
			string leftFieldName = "air_left", string rightFieldName = "air_right")
		{

			var row = Utils.XMLHelper.GetRowDataFromDelphiXML(clinicalDataXml);
			rawLeft = Utils.XMLHelper.GetXDocRowAttribute(row, leftFieldName);
			rawRight = Utils.XMLHelper.GetXDocRowAttribute(row, rightFieldName);
			dictLeft = new Dictionary<int, decimal>();
			dictRight = new Dictionary<int, decimal>();

			dictLeft = Utils.XMLHelper.ConvertRawToDict(rawLeft);
			dictRight = Utils.XMLHelper.ConvertRawToDict(rawRight);

		}
		/// <summary>
		/// Same as the overload above, but starts from a row that has already been located, so the
		/// XML is not parsed again.
		/// </summary>
		public static void GetDelphiData(
			XElement row,
			out Dictionary<int, decimal> dictLeft, out Dictionary<int, decimal> dictRight,
			out string rawLeft, out string rawRight,
			string leftFieldName = "air_left", string rightFieldName = "air_right")
		{
			rawLeft = Utils.XMLHelper.GetXDocRowAttribute(row, leftFieldName);
			rawRight = Utils.XMLHelper.GetXDocRowAttribute(row, rightFieldName);
			dictLeft = new Dictionary<int, decimal>();
			dictRight = new Dictionary<int, decimal>();

			dictLeft = Utils.XMLHelper.ConvertRawToDict(rawLeft);
			dictRight = Utils.XMLHelper.ConvertRawToDict(rawRight);

		}
		/// <summary>
		/// Checks the folder itself and its immediate subfolders only, one level deep. Age is
		/// measured from the UTC creation time, so a file that was copied in recently counts as
		/// new. Returns the deleted paths, each followed by ", ".
		/// </summary>
		public static string DeleteFilesOlderThanDays(string fileLocation, string extension, int days)
		{
			string filesDeleted = "";
			var logFileDir = new DirectoryInfo(fileLocation);
			var logFiles = logFileDir.GetFiles("*" + extension);

			foreach (FileInfo file in logFiles)
			{
				if (DateTime.UtcNow - file.CreationTimeUtc > TimeSpan.FromDays(days))
				{
					filesDeleted += file.FullName + ", ";
					File.Delete(file.FullName);
				}
			}

			var subDirs = logFileDir.GetDirectories();
			foreach (var dir in subDirs)
			{
				logFiles = dir.GetFiles("*" + extension);
				foreach (FileInfo file in logFiles)
				{
					if (DateTime.UtcNow - file.CreationTimeUtc > TimeSpan.FromDays(days))
					{
						filesDeleted += file.FullName + ", ";
						File.Delete(file.FullName);
					}
				}
			}
			return filesDeleted;
		}

		/// <summary>
		/// Size is whole KB by integer division. With kbs 1, a 2047-byte file counts as 1 KB and
		/// stays, while a 2048-byte file is deleted. The last 100 lines are logged before each file
		/// is removed. The search goes one subfolder level deep, as above.
		/// </summary>
		public static void DeleteFilesBiggerThanKbs(string fileLocation, string extension, long kbs, string jobName)
		{
			var logFileDir = new DirectoryInfo(fileLocation);
			var logFiles = logFileDir.GetFiles("*" + extension);

			foreach (FileInfo file in logFiles)
			{
				if (file.Length / 1024 > kbs)
				{
					string last100Lines = Tools.ReadLastNLines(file.FullName, 100);
					AppManager.logMessage("Log file was deleted: " + file.FullName + Environment.NewLine +
						" - Size: " + file.Length / 1024 + "Kb" + Environment.NewLine +
						" - Last 100 lines in file: " + Environment.NewLine +
						last100Lines, jobName);
					File.Delete(file.FullName);
				}
			}

			var subDirs = logFileDir.GetDirectories();
			foreach (var dir in subDirs)
			{
				logFiles = dir.GetFiles("*" + extension);
				foreach (FileInfo file in logFiles)
				{
					if (file.Length / 1024 > kbs)
					{
						string last100Lines = Tools.ReadLastNLines(file.FullName, 100);
						AppManager.logMessage("Log file was deleted: " + file.FullName + Environment.NewLine +
							" - Size: " + file.Length / 1024 + "Kb" + Environment.NewLine +
							" - Last 100 lines in file: " + Environment.NewLine +
							last100Lines, jobName);
						File.Delete(file.FullName);
					}
				}
			}

		}
		/// <summary>
		/// Reads the whole file once and keeps a queue of at most the requested number of lines,
		/// dropping the oldest as new ones arrive. A shorter file returns all its lines.
		/// </summary>
		public static string ReadLastNLines(string fileName, int lines)
		{
			int numLinesToRead = lines;
			Queue<string> lastLines = new Queue<string>(numLinesToRead);
			using (StreamReader reader = new StreamReader(fileName))
			{
				while (!reader.EndOfStream)
				{
					string currentLine = reader.ReadLine();
					if (lastLines.Count >= numLinesToRead)
						lastLines.Dequeue();
					lastLines.Enqueue(currentLine);
				}
			}

			string[] lastLinesStr = lastLines.ToArray();
			return string.Join(Environment.NewLine, lastLinesStr);
		}


		/// <summary>
		/// Gives the 32 hexadecimal digits in upper case with no dashes.
		/// </summary>
		public static string ConvertGuidToStringWithoutDashes(Guid guid)
		{
			var str = guid.ToString();
			return ConvertGuidStringRemoveDashes(str);
		}
		public static string ConvertGuidStringRemoveDashes(string guid)
		{
			return guid.Replace("-", "").ToUpper();
		}
		/// <summary>
		/// Inserts dashes in the 8-4-4-4-12 pattern. Input shorter than 32 characters makes
		/// Substring throw, and the input is then returned unchanged; characters after the 32nd are
		/// dropped.
		/// </summary>
		public static string ConvertGuidStringAddDashes(string guid)
		{
			try
			{
				return guid.Substring(0, 8) + "-" + guid.Substring(8, 4) + "-" + guid.Substring(12, 4) + "-" + guid.Substring(16, 4) + "-" + guid.Substring(20, 12);
			}
			catch (Exception ex)
			{
				return guid;
			}
		}

		/// <summary>
		/// Returns the last IPv4 ("InterNetwork") address of the local host, or "?" if it has none.
		/// </summary>
		public static string CurrentIPAddress()
		{
			string localIP = "?";

			IPHostEntry host;
			host = Dns.GetHostEntry(Dns.GetHostName());
			foreach (IPAddress ip in host.AddressList)
			{
				if (ip.AddressFamily.ToString() == "InterNetwork")
				{
					localIP = ip.ToString();
				}
			}
			return localIP;
		}
		public static string CurrentMachineName()
		{
			return Environment.MachineName;
		}
		public static string RemoveNonNumericChars(string str)
		{
			// In .NET, \d also matches non-ASCII Unicode digits, so those survive.
			return Regex.Replace(str, @"[^\d]", "");
		}
		/// <summary>
		/// Valid four-part versions are compared part by part through VersionNumberComparer;
		/// otherwise the integers from CalculateVersionValue are compared with a strict
		/// greater-than.
		/// </summary>
		public static bool QueryDbVersionIsNewerThanCurrent(string queryDbVersion, string currentDbVersion)
		{
			var queryVersion = CalculateVersionValue(queryDbVersion);
			var currentVersion = CalculateVersionValue(currentDbVersion);
			if (queryVersion == 0 || currentVersion == 0) return queryVersion > currentVersion;
			return new VersionNumberComparer().Compare(queryDbVersion, currentDbVersion) > 0;
		}
		private static int CalculateVersionValue(string versionNumber)
		{
			var nums = versionNumber.Split('.');
			if (nums == null || nums.Count() != 4) return 0;
			return Int32.Parse(nums[0]) * 1000 + Int32.Parse(nums[1]) * 100 + Int32.Parse(nums[2]) * 10 + Int32.Parse(nums[3]);
		}

		internal static DateTime GetBirthDateFromAge(int age)
		{
			// A zero or negative age maps to MaxValue, which CalculateAge turns back into -1.
			// Other ages give 1 January of the year that many years back.
			if (age <= 0) return DateTime.MaxValue;
			var year = DateTime.Today.Year - age;
			return new DateTime(year, 1, 1);
		}
	}

	public static class XMLHelper
	{

		/// <summary>
		/// Uses default serializer output, so unlike Serialize it keeps the XML declaration
		/// (utf-16, because the writer is a StringWriter) and the namespace attributes.
		/// </summary>
		public static string WriteObjectToXml(SyncFileXML obj)
		{
			XmlSerializer Serializer = new XmlSerializer(typeof(SyncFileXML));
			using (StringWriter textWriter = new StringWriter())
			{
				Serializer.Serialize(textWriter, obj);
				return textWriter.ToString();
			}
		}

		/// <summary>
		/// Omits the declaration, and the empty namespace mapping suppresses the xsi and xsd
		/// attributes, so the output is a bare indented element tree.
		/// </summary>
		public static string Serialize(object obj)
		{
			StringBuilder SerializedString = new StringBuilder();
			XmlSerializer xs = new XmlSerializer(obj.GetType());
			XmlWriterSettings settings = new XmlWriterSettings()
		{
			Encoding = Encoding.UTF8,
			OmitXmlDeclaration = true,
			Indent = true
		};
		XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
		ns.Add(String.Empty, String.Empty);
		using (XmlWriter xmlWriter = XmlWriter.Create(
		SerializedString, settings))
		{
			if (xmlWriter != null)
			{
				xs.Serialize(xmlWriter, obj, ns);
				xmlWriter.Flush();
			}
		}
		return SerializedString.ToString();
	}
	/// <summary>
	/// Reads the string as UTF-8 bytes. XML that does not match T throws InvalidOperationException
	/// instead of returning null.
	/// </summary>
	public static T Deserialize<T>(string s)
			where T : class
		{
			T patient = null;
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (MemoryStream stream = new MemoryStream(
			Encoding.UTF8.GetBytes(s)))
		{
			patient =
					(T)serializer.Deserialize(XmlReader.Create(stream));
		}
		return patient;
	}

		/// <summary>
		/// Parses XML text, not a file path. It returns the first child of the first ROWDATA
		/// element and throws if either one is absent.
		/// </summary>
		public static XElement GetRowDataFromDelphiXML(string clinicalDataXml)
		{
			using (var streamReader = new StringReader(clinicalDataXml))
			{
				var xDoc = XDocument.Load(streamReader);
				try
				{
					var row = xDoc.Descendants("ROWDATA").ElementAt(0).Elements().ElementAt(0);
					return row;
				}
				catch (Exception ex)
				{
					throw ex;
				}

			}
		}
		/// <summary>
		/// Expects pairs joined by '|', each pair being "int;decimal". For example,
		/// "500;20|1000;25" gives {500: 20, 1000: 25}. Pairs without exactly one ';' are skipped, and
		/// so is a pair with a parse error or a duplicate key, without stopping the loop. Null input
		/// gives an empty dictionary. Numbers are parsed with the invariant culture.
		/// </summary>
		public static Dictionary<int, decimal> ConvertRawToDict(string rawStr)
		{
			var dict = new Dictionary<int, decimal>();
			try
			{
				string[] bone_left_arr = rawStr.Split('|');
				foreach (var bone_left in bone_left_arr)
				{
					var data = bone_left.Split(';');
					try
					{
						if (data.Length == 2) dict.Add(Int32.Parse(data[0], CultureInfo.InvariantCulture), Decimal.Parse(data[1], CultureInfo.InvariantCulture));
					}
					catch (Exception ex) { }
				}
			}
			catch (Exception ex) { }
			return dict;
		}
		/// <summary>
		/// Same lookup as Tools.GetXDocRowAttribute: a missing attribute or a null row yields "".
		/// </summary>
		public static string GetXDocRowAttribute(XElement row, string attr)
		{
			try
			{
				return row.Attributes(attr).ElementAt(0).Value;
			}
			catch (Exception ex)
			{
				return "";
			}
		}
    }
}

namespace Utils.SydazaEMR
	{
	/// <summary>
	/// XmlRoot makes the serialized root element PATIENT, and each property becomes a child element
	/// with the property's name.
	/// </summary>
	[Serializable]
	[XmlRoot("PATIENT")]
	public class Patient
	{
		public string Cpr_id { get; set; }
		public string Name { get; set; }
		public string Lastname { get; set; }
		public string Firm_school { get; set; }
		public string Date_of_birth { get; set; }
		public string SerielNumber { get; set; }
		public string CalibrationDate { get; set; }
		public string DeviceTestNo { get; set; }
		
		public string SyratecPatientId { get; set; }

		public Audiogram Audiogram { get; set; }
	}
	
}
