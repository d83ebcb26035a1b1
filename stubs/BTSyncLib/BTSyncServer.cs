/*
 * Stand-in for the BitTorrent Sync program's web API (BTSync.exe with a config.json "webui" block),
 * which cannot run here. It answers the four API methods BTSyncClient calls on a local HttpListener,
 * checks the basic-authentication login, makes real random keys (read-write keys start with "A",
 * their read-only twins with "B") and keeps the shared folders in memory. Folder paths are reported
 * with the \\?\ prefix the program puts on them. It syncs no data between machines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Arendee.BTSyncLib
{
    public class BTSyncServer : IDisposable
    {
        private const string BASE32 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
        private readonly HttpListener listener = new HttpListener();
        private readonly string login;
        private readonly List<BTSyncFolder> folders = new List<BTSyncFolder>();

        public BTSyncServer(string host, int port, string userName, string password)
        {
            login = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
            listener.Prefixes.Add("http://" + host + ":" + port + "/");
            listener.Start();
            Task.Run(() => Serve());
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (context.Request.Headers["Authorization"] != login)
            {
                context.Response.StatusCode = 401;
                return;
            }
            var query = context.Request.QueryString;
            object result;
            lock (folders)
            {
                switch (context.Request.Url.AbsolutePath == "/api" ? query["method"] : null)
                {
                    case "get_secrets": result = NewSecrets(); break;
                    case "add_folder": result = AddFolder(query["dir"], query["secret"]); break;
                    case "get_folders": result = folders.ToList(); break;
                    case "remove_folder":
                        result = folders.RemoveAll(f => f.Secret == query["secret"]) > 0
                            ? new BTSyncResult() : Error("Folder with this secret is not found");
                        break;
                    default: context.Response.StatusCode = 404; return;
                }
            }
            context.Response.ContentType = "application/json";
            new DataContractJsonSerializer(result.GetType()).WriteObject(context.Response.OutputStream, result);
        }

        private BTSyncResult AddFolder(string dir, string secret)
        {
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                return Error("Folder does not exist: " + dir);
            if (!IsSecret(secret))
                return Error("Invalid secret");
            string path = @"\\?\" + dir;
            if (folders.Any(f => string.Equals(f.Path, path, StringComparison.OrdinalIgnoreCase) || f.Secret == secret))
                return Error("Selected folder is already added");
            folders.Add(new BTSyncFolder { Path = path, Secret = secret });
            return new BTSyncResult();
        }

        private static BTSyncSecrets NewSecrets()
        {
            byte[] key = new byte[20];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(key);
            using (var sha = SHA1.Create())
            {
                return new BTSyncSecrets { ReadWrite = "A" + Base32(key), ReadOnly = "B" + Base32(sha.ComputeHash(key)) };
            }
        }

        private static bool IsSecret(string secret)
        {
            return secret != null && secret.Length == 33 && "ABD".IndexOf(secret[0]) >= 0 && secret.Skip(1).All(c => BASE32.IndexOf(c) >= 0);
        }

        /// <summary>
        /// Five bits a character, so 20 bytes give 32 characters.
        /// </summary>
        private static string Base32(byte[] bytes)
        {
            var text = new StringBuilder();
            for (int bit = 0; bit + 5 <= bytes.Length * 8; bit += 5)
            {
                int value = 0;
                for (int i = 0; i < 5; i++)
                    value = (value << 1) | ((bytes[(bit + i) / 8] >> (7 - (bit + i) % 8)) & 1);
                text.Append(BASE32[value]);
            }
            return text.ToString();
        }

        private static BTSyncResult Error(string message)
        {
            return new BTSyncResult { Error = 1, Message = message };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
