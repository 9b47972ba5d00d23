// Stand-in for the CRM server: an HTTPS (Kestrel) host answering the CRM web service at
// <url>/CrmIntegrationWebservice/service.php?class=<manager> with SOAP 1.1 RPC/encoded.
// Usage: CrmServer <port> <seed.json> [certificate folder, default .cert]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace CrmServer
{
    public sealed class Server : IDisposable
    {
        readonly WebApplication m_App;
        readonly CrmData m_Data;

        /// <summary>The CRM URL clients use, e.g. https://localhost:8443.</summary>
        public string Url { get; }

        Server(WebApplication app, CrmData data, int port)
        {
            m_App = app;
            m_Data = data;
            Url = "https://localhost:" + port;
        }

        /// <summary>
        /// Starts the stand-in on localhost. Port 0 takes a free port (see Url). The certificate folder
        /// holds localhost.pem and localhost.key.
        /// </summary>
        public static Server Start(int port, string seedPath, string certDir, bool log = false)
        {
            var data = new CrmData(seedPath);
            var cert = X509Certificate2.CreateFromPemFile(Path.Combine(certDir, "localhost.pem"), Path.Combine(certDir, "localhost.key"));

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            if (!log) builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(cert)));
            var app = builder.Build();
            app.MapPost("/CrmIntegrationWebservice/service.php", context => Handle(context, data));
            app.StartAsync().GetAwaiter().GetResult();

            var bound = new Uri(app.Services.GetService(typeof(IServer)) is IServer server
                ? server.Features.Get<IServerAddressesFeature>().Addresses.First()
                : "https://127.0.0.1:" + port).Port;
            return new Server(app, data, bound);
        }

        static async Task Handle(HttpContext context, CrmData data)
        {
            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;

            byte[] answer;
            try
            {
                var call = Soap.Parse(body);
                answer = Soap.Response(call, data.Call(context.Request.Query["class"].ToString(), call));
            }
            catch (Exception e)
            {
                // Faults of the service and errors of the search conditions alike go back as SOAP faults.
                context.Response.StatusCode = 500;
                answer = Soap.Fault(e.Message);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.Body.WriteAsync(answer);
        }

        /// <summary>Reads the stored data, see CrmData.Query.</summary>
        public List<Dictionary<string, string>> Query(string sql, params object[] args) => m_Data.Query(sql, args);

        public void Dispose()
        {
            m_App.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)m_App).Dispose();
            m_Data.Dispose();
        }

        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: CrmServer <port> <seed.json> [certificate folder, default .cert]");
                return 2;
            }
            using var server = Start(port, args[1], args.Length > 2 ? args[2] : ".cert", log: true);
            Console.WriteLine($"CRM stand-in listening on {server.Url}/CrmIntegrationWebservice/service.php (Ctrl+C stops)");
            server.m_App.WaitForShutdown();
            return 0;
        }
    }
}
