/*
 * Compares dotted version strings part by part, and runs a local sync service. It writes the
 * service's JSON config under the roaming application-data folder, launches or kills the service's
 * process, and calls its web API to add, look up and remove shared folders. Every API call builds
 * a new client from BtsHelper's static connection fields, so those fields must match the listen
 * address and login that SetupConfigFile writes. The usual order is SetupConfigFile, then
 * StartBtsWithApi, then the folder calls. The folder calls report failure as a string starting
 * with "fail - " rather than throwing.
 */
#region using
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
#endregion

namespace Utils
{
    #region VersionNumberComparer ...
    public class VersionNumberComparer : IComparer<string>
    {
        /// <summary>
        /// Null sorts before any string, and two nulls are equal. Only strings with exactly four
        /// dot-separated numeric parts are compared numerically; anything else falls back to plain
        /// string comparison.
        /// </summary>
        public int Compare(string v1, string v2)
        {

            if (v1 == null && v2 == null) return 0;
            if (v1 == null) return -1;
            if (v2 == null) return 1;

            var aVer1 = v1.Split('.');
            var aVer2 = v2.Split('.');

            if ((aVer1.Length != 4) || (aVer2.Length != 4) || !IsNumeric(v1.Replace(".", "")) || !IsNumeric(v2.Replace(".", "")))
                return string.Compare(v1, v2);
            else
            {
                int int1ver1 = Convert.ToInt32(aVer1[0]);
                int int2ver1 = Convert.ToInt32(aVer1[1]);
                int int3ver1 = Convert.ToInt32(aVer1[2]);
                int int4ver1 = Convert.ToInt32(aVer1[3]);

                int int1ver2 = Convert.ToInt32(aVer2[0]);
                int int2ver2 = Convert.ToInt32(aVer2[1]);
                int int3ver2 = Convert.ToInt32(aVer2[2]);
                int int4ver2 = Convert.ToInt32(aVer2[3]);

                if (int1ver1 != int1ver2)
                    return CompareInt(int1ver1, int1ver2);
                else if (int2ver1 != int2ver2)
                    return CompareInt(int2ver1, int2ver2);
                else if (int3ver1 != int3ver2)
                    return CompareInt(int3ver1, int3ver2);
                else
                    return CompareInt(int4ver1, int4ver2);
            }
        }

        /// <summary>
        /// Maps the two values to the usual -1, 0 or 1 contract of IComparer.
        /// </summary>
        private int CompareInt(int int1, int int2)
        {
            if (int1 > int2)
                return 1;
            else if (int1 < int2)
                return -1;
            else
                return 0;
        }

        /// <summary>
        /// Check if the value can be parsed as an integer
        /// </summary>
        public static bool IsNumeric(object value)
        {
            // Calls ToString on value, so value must not be null. Compare only passes strings that
            // are already known to be non-null.
            try
            {
                int i = Convert.ToInt32(value.ToString());
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }
    }
    #endregion

    public class BtsHelper
    {
        /// <summary>
        /// These static values are used for every client that the folder methods create. IP, Port
        /// and UserName match the webui block written by SetupConfigFile.
        /// </summary>
        public static string MachineName = "....";
        public static string IP = "127.0.0.1";
        public static int Port = 8888;
        public static string UserName = "api";
        public static string Password = "secret";

        



        /// <summary>
        /// Builds the config JSON one line at a time and writes it to config.json. The file goes
        /// into the service folder under roaming application data, or into tempFolder when one is
        /// given. Returns false without writing anything if the service folder does not exist.
        /// </summary>
        public static async Task<bool> SetupConfigFile(string tempFolder = "")
        {
            var configFileLines = new List<string>();
            configFileLines.Add("{");
            // The device name comes from Environment.MachineName, not from the static MachineName
            // field.
            configFileLines.Add("\"device_name\": \"" + Environment.MachineName + "\",");
            configFileLines.Add("\"listening_port\" : 64855,");
            configFileLines.Add("\"use_upnp\" : false,");
            configFileLines.Add("\"profiler_enabled\" : false,");
            configFileLines.Add("\"send_statistics\" : false,");
            configFileLines.Add("\"lan_encrypt_data\" : false,");
            
            string btsPath = Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)), "Bittorrent Sync");

            if (!System.IO.Directory.Exists(btsPath))
            {
                await AppManager.DbManager.LogError(new Exception("Could not find BTSync folder: " + btsPath));
                return false;
            }

            // Backslashes are doubled so the path is valid inside a JSON string, for example
            // C:\Users\x becomes C:\\Users\\x.
            string storagePath = btsPath.Replace(@"\", @"\\");

            configFileLines.Add("\"storage_path\" : \"" + storagePath + "\",");

            configFileLines.Add("\"use_gui\" : true,");
            configFileLines.Add("\"webui\" :");
            configFileLines.Add("{");
            // The listen address, login and password here must stay equal to the IP, Port,
            // UserName and Password fields, or API calls will not reach or authenticate to the
            // service.
            configFileLines.Add("\"listen\" : \"127.0.0.1:8888\",");
            configFileLines.Add("\"login\" : \"api\",");
            configFileLines.Add("\"password\" : \"secret\",");
            configFileLines.Add("\"allow_empty_password\" : false,");
            configFileLines.Add("\"directory_root_policy\" : \"all\",");
            // This is the last entry in the webui object, so it has no trailing comma. Any entry
            // added after it needs a comma on this line to keep the JSON valid.
            configFileLines.Add("\"api_key\" : \"YOUR_BTSYNC_API_KEY\"");
            configFileLines.Add("}");
            configFileLines.Add("}");
            string path = "";
            if (String.IsNullOrEmpty(tempFolder))
                path = Path.Combine(btsPath, "config.json");
            else
                path = Path.Combine(tempFolder, "config.json");

            // Any existing config file is deleted before the new lines are written.
            if (File.Exists(path))
                File.Delete(path);

            File.WriteAllLines(path, configFileLines);

            return true;

        }

       

        /// <summary>
        /// Kills only the first process named BTSync, if one is running. Any exception is
        /// discarded, so the caller gets no signal of failure.
        /// </summary>
        public static void StopBtSync()
        {
            try
            {
                Process[] pname = Process.GetProcessesByName("BTSync");
                if (pname.Length > 0)
                    pname.ElementAt(0).Kill();
            }
            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Launches the service executable with a /config argument. That argument always points at
        /// the application-data config.json, not at a tempFolder copy.
        /// </summary>
        public static void StartBtsWithApi()
        {
            string btsExePath = "";
            string configExePath = "";

            // The paths are declared outside the try block so the wrapping exception can name
            // them. If resolving the executable path throws, both paths appear empty in the
            // message.
            try
            {
                btsExePath = GetBtsExePath();
                configExePath = GetBtsConfigFilePath();
                System.Diagnostics.Process.Start(btsExePath, "/config \"" + configExePath + "\"");
            }
            catch (Exception ex)
            {
                throw new Exception("Could not open BTSync file: " + btsExePath + " with config: " + configExePath, ex);
            }

        }

        /// <summary>
        /// When AppManager.StopAllWindowsServices returns true, this blocks the calling thread for
        /// sixty one-second sleeps, about a minute. It returns true in every case.
        /// </summary>
        public static async Task<bool> StopServices()
        {
            if (AppManager.StopAllWindowsServices())
            {
                for (int i = 0; i < 60; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }

            return true;
        }

        public static string GetBtsExePath()
        {
            return System.IO.Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)), "Bittorrent Sync", "BTSync.exe");
        }

        public static string GetBtsConfigFilePath()
        {
            return System.IO.Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)), "Bittorrent Sync", "config.json");
        }

        /// <summary>
        /// Asks the service for a new key pair and creates the folder on disk if needed. It then
        /// registers the folder with the read-only or read-write key and returns "ok".
        /// </summary>
        public static string CreateSyncFolder(string path, bool readOnly)
        {
            try
            {
                // StartNew with an async lambda yields a nested task, and Unwrap turns it into the
                // Task<string> of the inner work. Wait then blocks until that work finishes.
                var runSync = Task.Factory.StartNew(async () =>
                {
                    var client = new Arendee.BTSyncLib.BTSyncClient(IP, Port, UserName, Password, MachineName);

                    var secrets = await client.GenerateSecrets(false);                   
                    
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }

                    await client.AddFolder(path, readOnly ? secrets.ReadOnly : secrets.ReadWrite, false);

                    return "ok";

                }).Unwrap();

                runSync.Wait();

                return runSync.Result;
            }
            catch (Exception e)
            {
                // Wait wraps failures in an AggregateException, so the inner exception's message
                // is preferred because it holds the actual cause.
                if (e.InnerException != null)
                    return "fail - " + e.InnerException.Message;
                else
                    return "fail - " + e.Message;
            }

        }

        /// <summary>
        /// Returns the key of the first registered folder whose path matches, or "fail - not
        /// found".
        /// </summary>
        public static string GetSyncFolderKey(string path)
        {
            try
            {
                var runSync = Task.Factory.StartNew(async () =>
                {


                    var client = new Arendee.BTSyncLib.BTSyncClient(IP, Port, UserName, Password, MachineName);

                    var folders = await client.GetFolders();

                    var secret = "";
                    foreach (var folder in folders)
                    {
                        // The service reports folder paths with the \\?\ prefix, so it is added to
                        // the argument and both sides are lowercased. For example, C:\Data matches
                        // \\?\c:\data. A trailing separator on only one side still prevents a
                        // match.
                        if (("\\\\?\\" + path).ToLower() == folder.Path.ToLower())
                        {
                            secret = folder.Secret;
                            break;
                        }
                    }

                    // An empty key is treated the same as no match.
                    if (secret != "")
                    {
                        return secret;
                    }
                    else
                        return "fail - not found";


                }).Unwrap();

                runSync.Wait();

                return runSync.Result;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    return "fail - " + e.InnerException.Message;
                else
                    return "fail - " + e.Message;
            }

        }

        /// <summary>
        /// Uses the same path lookup as GetSyncFolderKey, then removes the folder from the service
        /// by its key. It awaits the work instead of blocking the thread.
        /// </summary>
        public static async Task<string> RemoveSyncFolder(string path)
        {
            try
            {
                string runSync = await Task.Factory.StartNew(async () =>
                {


                    var client = new Arendee.BTSyncLib.BTSyncClient(IP, Port, UserName, Password, MachineName);

                    var folders = await client.GetFolders();

                    var secret = "";
                    foreach (var folder in folders)
                    {
                        if (("\\\\?\\" + path).ToLower() == folder.Path.ToLower())
                        {
                            secret = folder.Secret;
                            break;
                        }
                    }

                    if (secret != "")
                    {
                        await client.RemoveFolder(secret);

                        return "ok";
                    }
                    else
                        return "fail - not found";


                }).Unwrap();

                return runSync;
            }
            catch (Exception e)
            {
                // Because the task is awaited rather than waited, the original exception is
                // rethrown directly. Its InnerException is used only when that exception wraps
                // another one.
                if (e.InnerException != null)
                    return "fail - " + e.InnerException.Message;
                else
                    return "fail - " + e.Message;
            }

        }

        /// <summary>
        /// Adds a folder to the service with a key supplied by the caller, creating the directory
        /// first. A bad key surfaces as a "fail - " string, not as an exception.
        /// </summary>
        public static string SetKey(string path, string key)
        {
            try
            {
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                var runSync = Task.Factory.StartNew(async () =>
                {
                    var client = new Arendee.BTSyncLib.BTSyncClient(IP, Port, UserName, Password, MachineName);

                    await client.AddFolder(path, key, false);

                    return "ok";
                }).Unwrap();

                runSync.Wait();

                return runSync.Result;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    return "fail - " + e.InnerException.Message;
                else
                    return "fail - " + e.Message;
            }
        }
    }
}
