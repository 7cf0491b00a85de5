// Stands in for the Belrodex back end: its Web API (JSON over OData-style URLs, a session cookie).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelrodexServer
{
    internal sealed class WebApiHandler
    {
        private const string CookieName = ".AspNet.Cookie";
        private const string ExtensionSet = "ExternalApplicationItemExtensions";
        private const string LinkSet = "ExternalApplicationItems";

        private sealed class Session
        {
            public DateTime ExpiresUtc;
        }

        private static readonly Regex SegmentPattern = new Regex(@"^(?<name>[A-Za-z_][A-Za-z0-9_.]*)(\((?<key>[^)]*)\))?$");

        private readonly DataStore store;
        private readonly double sessionHours;
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();

        public WebApiHandler(DataStore store, double sessionHours)
        {
            this.store = store;
            this.sessionHours = sessionHours;
        }

        /// <summary>Answers one request; path is what follows "/api/", query the text after "?".</summary>
        public void Handle(HttpListenerContext context, string path, string query)
        {
            HttpListenerRequest request = context.Request;
            string method = request.HttpMethod.ToUpperInvariant();
            string[] segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            if (segments.Length == 1 && segments[0] == "CreateSession" && method == "POST")
            {
                CreateSession(context);
                return;
            }

            if (CurrentSession(request) == null)
            {
                WriteError(context, 401, "Authorization has been denied for this request.");
                return;
            }

            if (segments.Length < 1 || segments.Length > 2)
            {
                WriteError(context, 404, "No resource at " + path);
                return;
            }

            Match first = SegmentPattern.Match(segments[0]);
            Match second = segments.Length == 2 ? SegmentPattern.Match(segments[1]) : null;
            if (!first.Success || (second != null && !second.Success))
            {
                WriteError(context, 400, "Malformed path " + path);
                return;
            }
            string setName = first.Groups["name"].Value;
            string key = Key(first);
            if (!store.HasSet(Storage(setName)))
            {
                WriteError(context, 404, "No entity set " + setName);
                return;
            }

            Func<JObject, bool> filter = entity => true;
            string filterText = QueryValue(query, "$filter");
            if (filterText != null)
                filter = ODataFilter.Parse(filterText);

            if (second == null)
            {
                HandleSet(context, method, setName, key, filter);
                return;
            }

            string navName = second.Groups["name"].Value;
            if (key == null && navName == "GetAggregatedContactMethods" && method == "GET")
            {
                // Every contact method of every entity of the set.
                Navigation methods = DataStore.FindNavigation(setName, "ContactMethods");
                if (methods == null)
                {
                    WriteError(context, 404, "No contact methods for " + setName);
                    return;
                }
                var parents = new HashSet<string>(store.Set(setName).Select(p => p["Id"].ToString()), StringComparer.OrdinalIgnoreCase);
                WriteCollection(context, methods.ChildSet, store.Set(methods.ChildSet).Where(m => m[methods.ForeignKey] != null && parents.Contains(m[methods.ForeignKey].ToString())), filter);
                return;
            }

            Navigation nav = DataStore.FindNavigation(setName, navName);
            JObject parent = key == null ? null : store.Find(setName, key);
            if (nav == null || parent == null)
            {
                WriteError(context, 404, "No resource at " + path);
                return;
            }
            HandleNavigation(context, method, nav, parent, Key(second), filter);
        }

        private void HandleSet(HttpListenerContext context, string method, string setName, string key, Func<JObject, bool> filter)
        {
            string storage = Storage(setName);
            if (key == null && method == "GET")
            {
                WriteCollection(context, setName, store.Set(storage), filter);
            }
            else if (key == null && method == "POST")
            {
                JObject body = ReadBody(context.Request);
                JObject stored = store.Insert(storage, body);
                WriteJson(context, 201, ToClient(setName, stored));
            }
            else if (key != null && (method == "GET" || method == "PUT"))
            {
                JObject stored = store.Find(storage, key);
                if (stored == null)
                {
                    WriteError(context, 404, "No " + setName + " with key " + key);
                    return;
                }
                if (method == "PUT")
                {
                    JObject body = ReadBody(context.Request);
                    body.Remove("EntityType");
                    stored = store.Replace(storage, stored, body);
                }
                WriteJson(context, 200, ToClient(setName, stored));
            }
            else
            {
                WriteError(context, 405, method + " is not served on " + setName);
            }
        }

        private void HandleNavigation(HttpListenerContext context, string method, Navigation nav, JObject parent, string childKey, Func<JObject, bool> filter)
        {
            string parentKey = parent["Id"].ToString();
            List<JObject> children = store.Children(nav, parentKey).ToList();

            if (nav.Single || childKey != null)
            {
                JObject stored = nav.Single ? children.FirstOrDefault() : children.FirstOrDefault(c => DataStore.SameKey(c["Id"], childKey));
                if (method == "GET")
                {
                    if (stored == null)
                        WriteError(context, 404, "No " + nav.Name + " for " + parentKey);
                    else
                        WriteJson(context, 200, store.ToClient(nav.ChildSet, stored));
                }
                else if (method == "PUT")
                {
                    JObject body = ReadBody(context.Request);
                    body[nav.ForeignKey] = parent["Id"];
                    if (stored == null && nav.Single)
                        stored = store.Insert(nav.ChildSet, body);
                    else if (stored == null)
                    {
                        WriteError(context, 404, "No " + nav.Name + " with key " + childKey);
                        return;
                    }
                    else
                        stored = store.Replace(nav.ChildSet, stored, body);
                    WriteJson(context, 200, store.ToClient(nav.ChildSet, stored));
                }
                else
                {
                    WriteError(context, 405, method + " is not served on " + nav.Name);
                }
                return;
            }

            if (method == "GET")
            {
                WriteCollection(context, nav.ChildSet, children, filter);
            }
            else if (method == "POST")
            {
                JObject body = ReadBody(context.Request);
                body[nav.ForeignKey] = parent["Id"];
                JObject stored = store.Insert(nav.ChildSet, body);
                WriteJson(context, 201, store.ToClient(nav.ChildSet, stored));
            }
            else
            {
                WriteError(context, 405, method + " is not served on " + nav.Name);
            }
        }

        private void CreateSession(HttpListenerContext context)
        {
            JObject body = ReadBody(context.Request);
            JToken credentials = body["Credentials"];
            string userName = credentials == null ? null : (string)credentials["UserName"];
            string password = credentials == null ? null : (string)credentials["Password"];
            Account account = store.FindAccount(userName, password);
            if (account == null)
            {
                WriteError(context, 401, "The user name or password is incorrect.");
                return;
            }

            JObject user = store.EmployerUserOf(account);
            var contract = new JObject
            {
                ["Id"] = Guid.NewGuid().ToString(),
                ["UserName"] = user["UserName"],
                ["BranchId"] = user["BranchId"],
                ["EmployerId"] = user["EmployerId"],
                ["EmployerUserId"] = user["Id"],
            };

            var bytes = new byte[32];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            string token = Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            DateTime expires = DateTime.UtcNow.AddHours(sessionHours);
            sessions[token] = new Session { ExpiresUtc = expires };

            context.Response.AddHeader("Set-Cookie", string.Format("{0}={1}; expires={2}; path=/", CookieName, token, expires.ToString("R")));
            WriteJson(context, 200, contract);
        }

        /// <summary>
        /// The session named by the request's cookie. The whole Set-Cookie text may come back as the
        /// Cookie header, so the header is read as name=value pairs and the rest is skipped.
        /// </summary>
        private Session CurrentSession(HttpListenerRequest request)
        {
            string header = request.Headers["Cookie"];
            if (header == null)
                return null;
            foreach (string part in header.Split(';', ','))
            {
                string pair = part.Trim();
                if (pair.StartsWith(CookieName + "=", StringComparison.Ordinal))
                {
                    string token = pair.Substring(CookieName.Length + 1);
                    Session session;
                    if (sessions.TryGetValue(token, out session))
                    {
                        if (session.ExpiresUtc > DateTime.UtcNow)
                            return session;
                        sessions.Remove(token);
                    }
                }
            }
            return null;
        }

        /// <summary>The set the rows of a URL's set are kept in; the extension set is a view of the links.</summary>
        private static string Storage(string setName)
        {
            return setName == ExtensionSet ? LinkSet : setName;
        }

        private JObject ToClient(string setName, JObject stored)
        {
            JObject entity = store.ToClient(Storage(setName), stored);
            if (setName == ExtensionSet)
                entity["EntityType"] = store.EntityTypeOf(entity["ParentEntityId"]);
            return entity;
        }

        private void WriteCollection(HttpListenerContext context, string setName, IEnumerable<JObject> rows, Func<JObject, bool> filter)
        {
            var value = new JArray(rows.Select(r => ToClient(setName, r)).Where(filter).ToArray());
            WriteJson(context, 200, new JObject { ["value"] = value });
        }

        private static string Key(Match segment)
        {
            Group key = segment.Groups["key"];
            if (!key.Success)
                return null;
            string text = key.Value.Trim();
            if (text.Length >= 2 && text[0] == '\'' && text[text.Length - 1] == '\'')
                text = text.Substring(1, text.Length - 2).Replace("''", "'");
            return text;
        }

        /// <summary>A query value, decoded as ASP.NET does ('+' is a space).</summary>
        private static string QueryValue(string query, string name)
        {
            if (string.IsNullOrEmpty(query))
                return null;
            foreach (string part in query.Split('&'))
            {
                string decoded = part.Replace('+', ' ');
                int eq = decoded.IndexOf('=');
                string partName = Uri.UnescapeDataString(eq < 0 ? decoded : decoded.Substring(0, eq));
                if (partName == name)
                    return eq < 0 ? string.Empty : Uri.UnescapeDataString(decoded.Substring(eq + 1));
            }
            return null;
        }

        private static JObject ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
            using (var json = new JsonTextReader(reader) { DateParseHandling = DateParseHandling.None })
            {
                return JObject.Load(json);
            }
        }

        public static void WriteJson(HttpListenerContext context, int status, JToken body)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(body.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public static void WriteError(HttpListenerContext context, int status, string message)
        {
            WriteJson(context, status, new JObject { ["error"] = new JObject { ["code"] = status.ToString(), ["message"] = message } });
        }
    }
}
