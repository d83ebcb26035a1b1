/*
 * Stand-in for Arendee.BTSyncLib.BTSyncClient, the BitTorrent Sync web-API client library that is
 * not served. It holds only the members Utils/src/Utils.cs (BtsHelper) calls and talks to the
 * sync program's web API (GET /api?method=...) over HTTP with basic authentication. Failures the
 * API reports come back as BTSyncException, so the callers' "fail - " strings carry the reason.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace Arendee.BTSyncLib
{
    public class BTSyncClient
    {
        private readonly HttpClient client;

        public BTSyncClient(string host, int port, string userName, string password, string deviceName)
        {
            client = new HttpClient { BaseAddress = new Uri("http://" + host + ":" + port + "/") };
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password)));
            client.DefaultRequestHeaders.UserAgent.ParseAdd("BTSyncLib (" + Uri.EscapeDataString(deviceName ?? "") + ")");
        }

        /// <summary>
        /// Asks the sync program for a new read-write key and its read-only twin.
        /// </summary>
        public async Task<BTSyncSecrets> GenerateSecrets(bool encryption)
        {
            return await Call<BTSyncSecrets>("get_secrets" + (encryption ? "&type=encryption" : ""));
        }

        public async Task AddFolder(string path, string secret, bool selectiveSync)
        {
            CheckResult(await Call<BTSyncResult>("add_folder&dir=" + Uri.EscapeDataString(path) +
                "&secret=" + Uri.EscapeDataString(secret) + "&selective_sync=" + (selectiveSync ? "1" : "0")));
        }

        public async Task<IEnumerable<BTSyncFolder>> GetFolders()
        {
            return await Call<List<BTSyncFolder>>("get_folders");
        }

        public async Task RemoveFolder(string secret)
        {
            CheckResult(await Call<BTSyncResult>("remove_folder&secret=" + Uri.EscapeDataString(secret)));
        }

        private async Task<T> Call<T>(string methodAndArgs)
        {
            using (HttpResponseMessage response = await client.GetAsync("api?method=" + methodAndArgs))
            {
                response.EnsureSuccessStatusCode();
                byte[] body = await response.Content.ReadAsByteArrayAsync();
                using (var stream = new MemoryStream(body))
                    return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private static void CheckResult(BTSyncResult result)
        {
            if (result.Error != 0)
                throw new BTSyncException(result.Message);
        }
    }

    public class BTSyncException : Exception
    {
        public BTSyncException(string message) : base(message) { }
    }

    [DataContract]
    public class BTSyncSecrets
    {
        [DataMember(Name = "read_only")] public string ReadOnly { get; set; }
        [DataMember(Name = "read_write")] public string ReadWrite { get; set; }
    }

    [DataContract]
    public class BTSyncFolder
    {
        [DataMember(Name = "dir")] public string Path { get; set; }
        [DataMember(Name = "secret")] public string Secret { get; set; }
    }

    [DataContract]
    public class BTSyncResult
    {
        [DataMember(Name = "error")] public int Error { get; set; }
        [DataMember(Name = "message")] public string Message { get; set; }
    }
}
