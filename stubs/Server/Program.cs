/*
 * Stand-in for the company's backend and its file storage (neither can be reached here). Serves,
 * on 127.0.0.1 (port 5080 unless another is given):
 *   POST api/Login                      {UserName, Password} checked against data.json's users
 *   POST api/Contract/GetPlaceContract  the contracts of data.json for a user's current token
 *   GET  v0/b/{bucket}/o/{object}       the file of that name in storage/
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public static class StubServer
    {
        private static readonly string folder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly JObject data = JObject.Parse(File.ReadAllText(Path.Combine(folder, "data.json")));
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            Start(port);
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(state => Answer(context));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            string path = context.Request.RawUrl.Split('?')[0].Trim('/');
            string[] parts = path.Split('/');
            byte[] body;
            if (context.Request.HttpMethod == "GET" && parts.Length == 5 && parts[0] == "v0" && parts[1] == "b" && parts[3] == "o")
            {
                string file = Path.Combine(folder, "storage", Uri.UnescapeDataString(parts[4]));
                if (!File.Exists(file))
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    return;
                }
                body = File.ReadAllBytes(file);
                context.Response.ContentType = "application/octet-stream";
            }
            else
            {
                JObject request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = JObject.Parse(reader.ReadToEnd());
                }
                object reply;
                if (path == "api/Login")
                {
                    reply = Login((string)request["UserName"], (string)request["Password"]);
                }
                else if (path == "api/Contract/GetPlaceContract")
                {
                    reply = GetPlaceContract(request);
                }
                else
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    return;
                }
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
                context.Response.ContentType = "application/json; charset=utf-8";
            }
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static object Login(string userName, string password)
        {
            JToken user = data["Users"].FirstOrDefault(u => (string)u["UserName"] == userName && (string)u["Password"] == password);
            if (user == null)
            {
                return new { RespCode = 1 };
            }
            string idEmployee = (string)user["idEmployee"];
            string token = Guid.NewGuid().ToString("N");
            lock (tokens)
            {
                tokens[idEmployee] = token;
            }
            return new { RespCode = 0, token, Data = new { idEmployee } };
        }

        /// <summary>The contracts of the Type whose validity overlaps [DateStart, DateEnd), whose place
        /// name holds Search, page PageNumber (from 1) of RowspPage rows.</summary>
        private static object GetPlaceContract(JObject request)
        {
            lock (tokens)
            {
                if (!tokens.TryGetValue((string)request["UserName"] ?? "", out string token) || token != (string)request["Token"])
                {
                    return new { RespCode = 1 };
                }
            }
            int type = (int)request["Type"];
            DateTime start = (DateTime)request["DateStart"];
            DateTime end = (DateTime)request["DateEnd"];
            string search = (string)request["Search"] ?? "";
            int rows = (int)request["RowspPage"];
            List<JToken> contracts = data["Contracts"]
                .Where(c => (int)c["Type"] == type
                    && DateTime.Parse((string)c["DateContractStart"]) < end
                    && DateTime.Parse((string)c["DateContractEnd"]) >= start
                    && ((string)c["PlaceName"]).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                .Skip(((int)request["PageNumber"] - 1) * rows)
                .Take(rows)
                .ToList();
            return new { RespCode = 0, Data = contracts };
        }
    }
}
