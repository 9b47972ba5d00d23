using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// The CRM stand-in (stubs/CrmServer), started in-process on a free localhost port with the shipped
    /// seed, and the seed's first API key and user. Its certificate is made and trusted by tests/run.sh.
    /// </summary>
    public sealed class CrmServerFixture : IDisposable
    {
        readonly CrmServer.Server m_Server;

        public string Url => m_Server.Url;
        public string ApiKey { get; }
        public string Username { get; }
        public string Password { get; }
        /// <summary>The seed's second user, for whom the CRM's Exchange sync is on.</summary>
        public string OtherUsername { get; }
        public string OtherPassword { get; }

        public CrmServerFixture()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "CRMOutlookAddIn.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var seed = Path.Combine(root, "stubs", "CrmServer", "seed.json");

            using (var json = JsonDocument.Parse(File.ReadAllText(seed)))
            {
                var tables = json.RootElement.GetProperty("tables");
                ApiKey = tables.GetProperty("crm_api_keys")[0].GetProperty("apikey").GetString();
                var user = tables.GetProperty("crm_users")[0];
                Username = user.GetProperty("username").GetString();
                Password = user.GetProperty("password").GetString();
                var other = tables.GetProperty("crm_users")[1];
                OtherUsername = other.GetProperty("username").GetString();
                OtherPassword = other.GetProperty("password").GetString();
            }
            m_Server = CrmServer.Server.Start(0, seed, Path.Combine(root, ".cert"));
        }

        /// <summary>What the stand-in holds now (SQL over its tables, values as @p0, @p1...).</summary>
        public List<Dictionary<string, string>> Query(string sql, params object[] args) => m_Server.Query(sql, args);

        public void Dispose() => m_Server.Dispose();
    }

    [CollectionDefinition(Name)]
    public class CrmServerCollection : ICollectionFixture<CrmServerFixture>
    {
        public const string Name = "CrmServer";
    }
}
