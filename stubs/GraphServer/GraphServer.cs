// Stand-in for the Microsoft Graph API of a SharePoint Online tenant, as a plain HTTP server on
// 127.0.0.1 (API under /v1.0/, upload sessions under /upload/). It serves the sites given to it
// as JSON ({"sites":[{"id","server","lists":[{"id","displayName","list":{"template"},
// "drive":{"id"},"contentTypes":[{"id","name","columns":[...]}],"items":[...]}]}]}), keeps the
// folders, files and list item fields it is sent, and answers from them. Only the routes the
// SharePoint365 connector calls: site by server, lists, list drive, content types and columns,
// list items (GET, PATCH), drive items and children (GET, POST folder), content PUT with
// @name.conflictBehavior fail/replace/rename, listItem of a drive item, createUploadSession and
// its upload URL (GET ranges, PUT fragments in order). Every call needs a bearer token; the
// tokens seen are kept in Tokens, the calls (with their Content-Range) in Requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace GraphServer
{
    public class GraphServer : IDisposable
    {
        private class Entry
        {
            public JObject Item;
            public JObject ListItem;
            public byte[] Content;
        }

        private class Session
        {
            public JObject List;
            public Entry Parent;
            public string Name, Conflict;
            public MemoryStream Data = new MemoryStream();
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _root;
        private readonly JObject _data;
        private readonly Dictionary<string, Entry> _entries = new Dictionary<string, Entry>();
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private int _next = 100;

        public GraphServer(int port, string sites)
        {
            _root = $"http://127.0.0.1:{port}/";
            Url = _root + "v1.0/";
            _data = Parse(sites);
            _listener.Prefixes.Add(_root);
            _listener.Start();
            _listener.BeginGetContext(Serve, null);
        }

        public string Url { get; }
        public List<string> Requests { get; } = new List<string>();
        public List<string> Tokens { get; } = new List<string>();

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// The list item (id, contentType, fields) of the file or folder at a path such as
        /// "Invoices/a.pdf" in any library; null when there is none.
        /// </summary>
        public JObject ListItem(string path)
        {
            lock (_data)
                return Find(path)?.ListItem;
        }

        public byte[] Content(string path)
        {
            lock (_data)
                return Find(path)?.Content;
        }

        private Entry Find(string path)
        {
            foreach (Entry root in _entries.Values.Where(e => e.Item["parentReference"] == null).ToList())
            {
                Entry entry = root;
                foreach (string name in path.Split('/'))
                    entry = entry == null ? null : Child(entry, name);
                if (entry != null)
                    return entry;
            }
            return null;
        }

        private void Serve(IAsyncResult pending)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(pending);
                _listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return;
            }
            lock (_data)
                Answer(context);
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath.TrimStart('/'));
            if (path.StartsWith("v1.0/"))
                path = path.Substring(5);
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            Requests.Add((request.HttpMethod + " " + path + " " + request.Headers["Content-Range"]).TrimEnd());

            string authorization = request.Headers["Authorization"] ?? "";
            // Any non-empty bearer value passes and is never verified, unlike Graph, which checks
            // the token. Graph also expects no Authorization header on an upload session's URL,
            // yet this check still demands one there.
            if (!authorization.StartsWith("Bearer ") || authorization.Length == 7)
            {
                Send(context.Response, 401, Error("InvalidAuthenticationToken"));
                return;
            }
            Tokens.Add(authorization.Substring(7));

            int status = 200;
            JToken answer;
            try
            {
                answer = Route(request.HttpMethod, path, request, body.ToArray(), ref status);
            }
            catch (Exception e) when (e is KeyNotFoundException || e is NullReferenceException || e is InvalidOperationException)
            {
                answer = null;
            }
            if (answer == null)
                Send(context.Response, 404, Error("itemNotFound"));
            else
                Send(context.Response, status, answer);
        }

        private JToken Route(string method, string path, HttpListenerRequest request, byte[] body, ref int status)
        {
            const string list = @"^sites/(?<s>[^/]+)/lists/(?<l>[^/]+)";
            const string item = @"/drive/(root|items/(?<i>[^/:]+))";
            Match m;
            if (method == "GET" && (m = Regex.Match(path, @"^sites/(?<s>[^/]+)/lists$")).Success)
                return Collection(Site(m).Value<JArray>("lists"));
            if (method == "GET" && (m = Regex.Match(path, list + "/drive$")).Success)
                return List(m)["drive"];
            if (method == "GET" && (m = Regex.Match(path, list + "/contentTypes$")).Success)
                return Collection(List(m).Value<JArray>("contentTypes"));
            if (method == "GET" && (m = Regex.Match(path, list + "/contentTypes/(?<c>[^/]+)/columns(/(?<k>[^/]+))?$")).Success)
            {
                JArray columns = ById(List(m).Value<JArray>("contentTypes"), m.Groups["c"].Value).Value<JArray>("columns");
                return m.Groups["k"].Success ? ById(columns, m.Groups["k"].Value) : Collection(columns);
            }
            if (method == "GET" && (m = Regex.Match(path, list + "/items$")).Success)
                return Collection(List(m).Value<JArray>("items"));
            if (method == "PATCH" && (m = Regex.Match(path, list + "/items/(?<i>[^/]+)$")).Success)
            {
                var listItem = (JObject)ById(List(m).Value<JArray>("items"), m.Groups["i"].Value);
                JObject patch = Parse(Encoding.UTF8.GetString(body));
                if (patch["contentType"] != null)
                    listItem["contentType"] = patch["contentType"];
                ((JObject)listItem["fields"]).Merge(patch["fields"]);
                return listItem;
            }
            if (method == "GET" && (m = Regex.Match(path, list + item + "$")).Success)
                return Parent(m).Item;
            if ((m = Regex.Match(path, list + item + "/children$")).Success)
            {
                if (method == "GET")
                    return Collection(new JArray(Children(Parent(m)).Select(e => e.Item)));
                JObject folder = Parse(Encoding.UTF8.GetString(body));
                return Store(List(m), Parent(m), (string)folder["name"], (string)folder["@microsoft.graph.conflictBehavior"] ?? "fail", null, ref status);
            }
            if (method == "PUT" && (m = Regex.Match(path, list + item + ":/(?<n>.+):/content$")).Success)
                return Store(List(m), Parent(m), m.Groups["n"].Value, request.QueryString["@name.conflictBehavior"] ?? "fail", body, ref status);
            if (method == "GET" && (m = Regex.Match(path, list + "/drive/items/(?<i>[^/]+)/listItem$")).Success)
                return _entries[m.Groups["i"].Value].ListItem;
            if (method == "POST" && (m = Regex.Match(path, @"^sites/(?<s>[^/]+)/drives/(?<d>[^/]+)/(root|items/(?<i>[^/:]+)):/(?<n>.+):/createUploadSession$")).Success)
            {
                JObject library = Site(m).Value<JArray>("lists").Cast<JObject>().First(l => (string)l["drive"]?["id"] == m.Groups["d"].Value);
                var session = new Session { List = library, Parent = Parent(m, library), Name = m.Groups["n"].Value };
                session.Conflict = (string)Parse(Encoding.UTF8.GetString(body))["item"]?["@microsoft.graph.conflictBehavior"] ?? "fail";
                if (session.Conflict == "fail" && Child(session.Parent, session.Name) != null)
                    return Conflict(ref status);
                string id = "session" + ++_next;
                _sessions[id] = session;
                // Graph's upload session also reports an expirationDateTime. This one has none,
                // and its sessions never expire or get removed from _sessions.
                return new JObject { ["uploadUrl"] = _root + "upload/" + id, ["nextExpectedRanges"] = new JArray("0-") };
            }
            if ((m = Regex.Match(path, @"^upload/(?<u>[^/]+)$")).Success)
                return Upload(_sessions[m.Groups["u"].Value], method, request.Headers["Content-Range"], body, ref status);
            if (method == "GET" && (m = Regex.Match(path, @"^sites/(?<server>.+)$")).Success)
                return _data.Value<JArray>("sites").Cast<JObject>().First(s => (string)s["server"] == m.Groups["server"].Value || (string)s["id"] == m.Groups["server"].Value);
            return null;
        }

        private JToken Upload(Session session, string method, string range, byte[] body, ref int status)
        {
            if (method == "GET")
                return new JObject { ["nextExpectedRanges"] = new JArray(session.Data.Length + "-") };
            Match contentRange = Regex.Match(range ?? "", @"^bytes (\d+)-(\d+)/(\d+)$");
            long start = contentRange.Success ? long.Parse(contentRange.Groups[1].Value) : -1, end = contentRange.Success ? long.Parse(contentRange.Groups[2].Value) : -1, total = contentRange.Success ? long.Parse(contentRange.Groups[3].Value) : 0;
            if (!contentRange.Success || start != session.Data.Length || end - start + 1 != body.Length || end >= total)
            {
                status = 400;
                return Error("invalidRange");
            }
            session.Data.Write(body, 0, body.Length);
            if (end + 1 < total)
            {
                status = 202;
                return new JObject { ["nextExpectedRanges"] = new JArray(end + 1 + "-") };
            }
            return Store(session.List, session.Parent, session.Name, session.Conflict, session.Data.ToArray(), ref status);
        }

        /// <summary>
        /// Files a folder (null content) or file under the parent by the conflict behaviour; gives
        /// the item, or the error of a name already taken.
        /// </summary>
        private JToken Store(JObject list, Entry parent, string name, string conflict, byte[] content, ref int status)
        {
            Entry existing = Child(parent, name);
            if (existing != null && conflict == "replace" && content != null && existing.Content != null)
            {
                existing.Content = content;
                return existing.Item;
            }
            if (existing != null && conflict == "rename")
            {
                string extension = Path.GetExtension(name), stem = Path.GetFileNameWithoutExtension(name);
                for (int n = 1; Child(parent, name) != null; n++)
                    name = stem + " " + n + extension;
            }
            else if (existing != null)
                return Conflict(ref status);
            status = 201;
            return Create(list, parent, name, content).Item;
        }

        private static JToken Conflict(ref int status)
        {
            status = 409;
            return Error("nameAlreadyExists");
        }

        private Entry Create(JObject list, Entry parent, string name, byte[] content)
        {
            string id = "item" + ++_next;
            string parentPath = parent.Item["parentReference"] == null ? "/drive/root:" : parent.Item["parentReference"]["path"] + "/" + parent.Item["name"];
            // Items hold only id, name, webUrl, parentReference and a folder or file facet,
            // whereas Graph's drive items also carry size, timestamps, eTag and creator data.
            var entry = new Entry { Content = content, Item = new JObject { ["id"] = id, ["name"] = name, ["webUrl"] = Url + "items/" + id } };
            entry.Item["parentReference"] = new JObject { ["id"] = parent.Item["id"], ["path"] = parentPath };
            entry.Item[content == null ? "folder" : "file"] = new JObject();
            string model = content == null ? "0x0120" : "0x0101";
            JToken contentType = list.Value<JArray>("contentTypes").FirstOrDefault(c => ((string)c["id"]).StartsWith(model));
            // The list item gets only FileLeafRef among its fields, whereas SharePoint also fills
            // in fields such as Created and Modified.
            entry.ListItem = new JObject { ["id"] = (++_next).ToString(), ["contentType"] = new JObject { ["id"] = contentType?["id"] }, ["fields"] = new JObject { ["FileLeafRef"] = name } };
            list.Value<JArray>("items").Add(entry.ListItem);
            _entries[id] = entry;
            return entry;
        }

        private IEnumerable<Entry> Children(Entry parent)
        {
            return _entries.Values.Where(e => (string)e.Item["parentReference"]?["id"] == (string)parent.Item["id"]);
        }

        private Entry Child(Entry parent, string name)
        {
            return Children(parent).FirstOrDefault(e => (string)e.Item["name"] == name);
        }

        private JObject Site(Match m)
        {
            string id = m.Groups["s"].Value;
            return _data.Value<JArray>("sites").Cast<JObject>().First(s => id == "root" || (string)s["id"] == id);
        }

        private JObject List(Match m)
        {
            string id = m.Groups["l"].Value;
            JObject list = Site(m).Value<JArray>("lists").Cast<JObject>().First(l => (string)l["id"] == id || (string)l["displayName"] == id);
            if (list["items"] == null)
                list["items"] = new JArray();
            return list;
        }

        /// <summary>
        /// The drive item the match names, or the library's root folder.
        /// </summary>
        private Entry Parent(Match m, JObject list = null)
        {
            if (m.Groups["i"].Success)
                return _entries[m.Groups["i"].Value];
            string id = "root-" + (string)(list ?? List(m))["id"];
            if (!_entries.ContainsKey(id))
                _entries[id] = new Entry { Item = new JObject { ["id"] = id, ["name"] = "root", ["folder"] = new JObject() } };
            return _entries[id];
        }

        /// <summary>
        /// Dates stay the text they were sent as.
        /// </summary>
        private static JObject Parse(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(json, new Newtonsoft.Json.JsonSerializerSettings { DateParseHandling = Newtonsoft.Json.DateParseHandling.None });
        }

        private static JToken ById(JArray items, string id)
        {
            return items.First(i => (string)i["id"] == id);
        }

        private static JObject Collection(JArray items)
        {
            return new JObject { ["value"] = items ?? new JArray() };
        }

        private static JObject Error(string code)
        {
            return new JObject { ["error"] = new JObject { ["code"] = code } };
        }

        private static void Send(HttpListenerResponse response, int status, JToken json)
        {
            byte[] content = Encoding.UTF8.GetBytes(json.ToString(Newtonsoft.Json.Formatting.None));
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }
}
