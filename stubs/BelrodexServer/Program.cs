// Stands in for the Belrodex back end: hosts its Web API (/api/) and SOAP service (/OutlookAddInService.asmx) on loopback.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;

namespace BelrodexServer
{
    internal static class Program
    {
        private const string SoapPath = "/OutlookAddInService.asmx";
        private static readonly object DataLock = new object();

        private static int Main(string[] args)
        {
            string portText = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "8089";
            int port;
            if (!int.TryParse(portText, NumberStyles.None, CultureInfo.InvariantCulture, out port) || port < 1 || port > 65535)
            {
                Console.Error.WriteLine("Usage: BelrodexServer.exe [port]");
                return 2;
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string seedFile = Path.Combine(folder, ConfigurationManager.AppSettings["SeedFile"] ?? "seed.json");
            double sessionHours = double.Parse(ConfigurationManager.AppSettings["SessionHours"] ?? "8", CultureInfo.InvariantCulture);

            DataStore store = DataStore.Load(seedFile);
            string prefix = string.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/", port);
            var webApi = new WebApiHandler(store, sessionHours);
            var soap = new SoapHandler(store, new PasswordCipher());

            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Prefixes.Add(string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Belrodex stand-in listening: Web API {0}api/  SOAP {0}{1}", prefix, SoapPath.TrimStart('/'));
            Console.WriteLine("Seeded from {0}", seedFile);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context, webApi, soap));
            }
        }

        private static void Serve(HttpListenerContext context, WebApiHandler webApi, SoapHandler soap)
        {
            string rawUrl = context.Request.RawUrl;
            int q = rawUrl.IndexOf('?');
            string path = Uri.UnescapeDataString(q < 0 ? rawUrl : rawUrl.Substring(0, q));
            string query = q < 0 ? string.Empty : rawUrl.Substring(q + 1);
            try
            {
                lock (DataLock)
                {
                    // A GET on the .asmx path, ?WSDL included, gets a 404 in this stub, unlike
                    // ASMX, which answers a GET with a help page or the WSDL.
                    if (path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase))
                        webApi.Handle(context, path.Substring("/api/".Length), query);
                    else if (string.Equals(path, SoapPath, StringComparison.OrdinalIgnoreCase) && context.Request.HttpMethod == "POST")
                        soap.Handle(context);
                    else
                        WebApiHandler.WriteError(context, 404, "No resource at " + path);
                }
            }
            catch (Exception e) when (e is FormatException || e is JsonException)
            {
                WebApiHandler.WriteError(context, 400, e.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("  {0}", e);
                try
                {
                    WebApiHandler.WriteError(context, 500, e.Message);
                }
                catch (Exception)
                {
                    // The response was already under way; closing it below is all that is left.
                }
            }
            finally
            {
                Console.WriteLine("{0:HH:mm:ss} {1} {2} -> {3}", DateTime.Now, context.Request.HttpMethod, rawUrl, context.Response.StatusCode);
                context.Response.Close();
            }
        }
    }
}
