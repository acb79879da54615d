// Stand-in for the broker's web server that MT5ExpertAdvisor talks to (it cannot be had here).
// BrokerServer.exe <port> [data.json]: serves on 127.0.0.1:<port>
//   GET  /version?apikey=K             the newest program version, as a JSON string
//   POST /access?apikey=K              form body servername=...&accountId=...; a MetatraderAccessModel as JSON
//   GET  /installer?apikey=K&full=...  the installer file that the data file names
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace BrokerServer
{
    public class ApiKeyData
    {
        public List<string> Servers { get; set; } = new List<string>();
        public List<string> Accounts { get; set; } = new List<string>();
        public List<string> Widgets { get; set; } = new List<string>();
        public Dictionary<string, string> NameMap { get; set; }
    }

    public class BrokerData
    {
        public string Version { get; set; }
        public string Installer { get; set; }
        public Dictionary<string, ApiKeyData> ApiKeys { get; set; } = new Dictionary<string, ApiKeyData>();
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var dataPath = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brokers.json"));
            var data = JsonConvert.DeserializeObject<BrokerData>(File.ReadAllText(dataPath));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Broker server stand-in on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Handle(context, data, Path.GetDirectoryName(dataPath));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private static void Handle(HttpListenerContext context, BrokerData data, string dataDirectory)
        {
            var request = context.Request;
            string apiKey = request.QueryString["apikey"];
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery);
            switch (request.Url.AbsolutePath)
            {
                case "/version":
                    Write(context.Response, JsonConvert.SerializeObject(data.Version));
                    break;
                case "/access":
                    string body;
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    var form = HttpUtility.ParseQueryString(body);
                    Write(context.Response, JsonConvert.SerializeObject(CheckAccess(data, apiKey, form["servername"], form["accountId"])));
                    break;
                case "/installer":
                    if (apiKey == null || !data.ApiKeys.ContainsKey(apiKey))
                    {
                        context.Response.StatusCode = 403;
                        break;
                    }
                    var file = File.ReadAllBytes(Path.Combine(dataDirectory, data.Installer));
                    context.Response.ContentType = "application/octet-stream";
                    context.Response.OutputStream.Write(file, 0, file.Length);
                    break;
                default:
                    context.Response.StatusCode = 404;
                    break;
            }
        }

        private static object CheckAccess(BrokerData data, string apiKey, string server, string account)
        {
            if (apiKey == null || !data.ApiKeys.TryGetValue(apiKey, out var key))
            {
                return new { Status = "WrongKey" };
            }
            if (key.Widgets.Count == 0)
            {
                return new { Status = "NoAccess" };
            }
            if (!key.Servers.Contains(server))
            {
                return new { Status = "NoServerAccess" };
            }
            if (!key.Accounts.Contains(account))
            {
                return new { Status = "NoAccountAccess" };
            }
            return new { Status = "Success", key.Widgets, key.NameMap };
        }

        private static void Write(HttpListenerResponse response, string json)
        {
            var bytes = Encoding.UTF8.GetBytes(json);
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
