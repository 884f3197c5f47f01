// Stand-in for the document server ("Pulse") behind the LanvaLio REST client: a
// small HTTP server on 127.0.0.1 that serves the sign-in, refresh and sign-out routes under
// /pulse_auth/ and, under /ws/api/rest/, keeps in memory the resources it is sent (or given with
// Put) and answers from them. Errors are JSON {nature, message, details}. It reads HTTP itself over a
// TcpListener: Mono's HttpListener refuses a POST without Content-Length, which is how Mono's
// HttpWebRequest sends a POST with no body (commit, rollback).
// The browser sign-in page (GET /pulse_auth/signin) signs in without asking and redirects back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LanvaLioServer
{
    public sealed class DocumentServer : IDisposable
    {
        private const string RestPrefix = "/ws/api/rest/";
        private const string AuthPrefix = "/pulse_auth/";
        private static readonly Regex CodeSegment = new Regex(@"^code\((.*)\)$");

        private readonly TcpListener listener;
        private readonly object sync = new object();
        private readonly Dictionary<string, Dictionary<string, JObject>> collections = new Dictionary<string, Dictionary<string, JObject>>();
        private readonly Dictionary<string, string> failures = new Dictionary<string, string>();
        private readonly HashSet<string> accessTokens = new HashSet<string>();
        private readonly HashSet<string> refreshTokens = new HashSet<string>();
        private int counter;

        /// <summary>Starts listening on 127.0.0.1 at <paramref name="port"/> (0: a free port).</summary>
        public DocumentServer(string database = "DB", int port = 0)
        {
            Database = database;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Url = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public Uri Url { get; }

        public string Database { get; }

        /// <summary>Accepted user sign-ins: user name to password.</summary>
        public Dictionary<string, string> Users { get; } = new Dictionary<string, string>();

        /// <summary>Authorization codes the browser sign-in handed out; each can be exchanged once.</summary>
        public HashSet<string> AuthorizationCodes { get; } = new HashSet<string>();

        /// <summary>Seconds an access token is valid, as told to the client.</summary>
        public int ExpiresIn { get; set; } = 300;

        /// <summary>Every request received, as "METHOD path" (path below /ws/api/rest/ or /pulse_auth/).</summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>Uploaded files by REST path (e.g. ".../document/code(D1)/file").</summary>
        public Dictionary<string, MemoryStream> Files { get; } = new Dictionary<string, MemoryStream>();

        /// <summary>Actions posted without a body or with a value that is not an object (commit, rollback, ...), as REST paths.</summary>
        public List<string> Actions { get; } = new List<string>();

        public int RefreshCount { get; private set; }

        /// <summary>Where each request is written as it is answered ("METHOD path status" and its JSON body), or null.</summary>
        public TextWriter Log { get; set; }

        /// <summary>Stores <paramref name="item"/> as <c>database/code(DB)/{resource}/code({code})</c>.</summary>
        public void Put(string resource, string code, object item)
        {
            var json = JObject.FromObject(item);
            json["code"] = code;
            lock (sync)
            {
                Collection("database/code(" + Database + ")/" + resource)[code] = json;
            }
        }

        /// <summary>The resource kept at <paramref name="path"/> (below /ws/api/rest/, e.g. ".../unit/code(U1)"), or null.</summary>
        public JObject Get(string path)
        {
            var slash = path.LastIndexOf('/');
            var code = CodeSegment.Match(path.Substring(slash + 1));
            JObject item;
            lock (sync)
            {
                return code.Success && Collection(path.Substring(0, slash)).TryGetValue(code.Groups[1].Value, out item) ? item : null;
            }
        }

        /// <summary>Makes every later REST request whose path contains <paramref name="pathPart"/> fail with <paramref name="nature"/>.</summary>
        public void Fail(string pathPart, string nature)
        {
            lock (sync)
            {
                failures[pathPart] = nature;
            }
        }

        /// <summary>Forgets the access tokens issued so far, as when they expire on the server.</summary>
        public void ExpireAccessTokens()
        {
            lock (sync)
            {
                accessTokens.Clear();
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Handle(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// The requests of a connection, answered in turn until the client closes it. The connection is
        /// kept open, as a real server does: Mono's client reads the answer while it is still sending
        /// the request, and an answer that closes the connection makes it close the socket under its
        /// own send of a large body (SocketError.OperationAborted).
        /// </summary>
        private void Handle(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                try
                {
                    Exchange request;
                    while ((request = Exchange.Read(stream)) != null)
                    {
                        Handle(request, request);
                        Log?.WriteLine(request.HttpMethod + " " + Uri.UnescapeDataString(request.RawUrl) + " " + request.StatusCode
                            + ((request.Header("Content-Type") ?? "").Contains("json") ? " " + Encoding.UTF8.GetString(request.Body) : ""));
                        request.Write(stream);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private void Handle(Exchange request, Exchange response)
        {
            try
            {
                var rawPath = request.RawUrl.Split('?')[0];
                var query = request.RawUrl.Contains("?") ? request.RawUrl.Substring(request.RawUrl.IndexOf('?') + 1) : "";
                var body = request.Body;
                if (rawPath == AuthPrefix + "signin")
                {
                    SignInPage(ParseQuery(query), response);
                    return;
                }
                lock (sync)
                {
                    if (rawPath.StartsWith(AuthPrefix))
                    {
                        Requests.Add(request.HttpMethod + " " + rawPath.Substring(AuthPrefix.Length));
                        Authenticate(rawPath.Substring(AuthPrefix.Length), body.Length == 0 ? new JObject() : JObject.Parse(Encoding.UTF8.GetString(body)), response);
                    }
                    else if (rawPath.StartsWith(RestPrefix))
                    {
                        var path = string.Join("/", rawPath.Substring(RestPrefix.Length).Split('/').Select(Uri.UnescapeDataString));
                        Requests.Add(request.HttpMethod + " " + path);
                        var authorization = request.Header("Authorization") ?? "";
                        var failure = failures.FirstOrDefault(f => path.Contains(f.Key)).Value;
                        if (!authorization.StartsWith("Bearer ") || !accessTokens.Contains(authorization.Substring(7)))
                        {
                            response.StatusCode = 401;
                        }
                        else if (failure != null)
                        {
                            Error(response, failure, "Failure set for this path");
                        }
                        else
                        {
                            Rest(request, path, ParseQuery(query), body, response);
                        }
                    }
                    else
                    {
                        response.StatusCode = 404;
                    }
                }
            }
            catch (Exception e)
            {
                Error(response, "SYSTEM", e.Message);
            }
        }

        private void Authenticate(string route, JObject body, Exchange response)
        {
            switch (route)
            {
                case "signin/user":
                    string password;
                    if (Users.TryGetValue((string)body["userName"] ?? "", out password) && password == (string)body["password"])
                    {
                        Tokens(response, true);
                        return;
                    }
                    break;
                case "signin/authorization":
                    if (AuthorizationCodes.Remove((string)body["code"] ?? ""))
                    {
                        Tokens(response, true);
                        return;
                    }
                    break;
                case "signin/service":
                    if (body["clientId"] != null)
                    {
                        Tokens(response, false);
                        return;
                    }
                    break;
                case "refresh":
                    if (refreshTokens.Remove((string)body["refreshToken"] ?? ""))
                    {
                        RefreshCount++;
                        Tokens(response, true);
                        return;
                    }
                    break;
                case "signout":
                    refreshTokens.Remove((string)body["refreshToken"] ?? "");
                    response.StatusCode = 204;
                    return;
            }
            response.StatusCode = 401;
        }

        /// <summary>
        /// The browser sign-in page: it signs the user in without asking and sends the browser back
        /// to Redirect with a new authorization code and the State it was given.
        /// </summary>
        private void SignInPage(Dictionary<string, string> query, Exchange response)
        {
            var code = Guid.NewGuid().ToString("N");
            string state;
            query.TryGetValue("State", out state);
            lock (sync)
            {
                Requests.Add("GET signin");
                AuthorizationCodes.Add(code);
            }
            response.StatusCode = 302;
            response.ResponseHeaders["Location"] = query["Redirect"] + "?code=" + code + "&state=" + Uri.EscapeDataString(state ?? "");
        }

        private void Tokens(Exchange response, bool withRefreshToken)
        {
            var accessToken = Guid.NewGuid().ToString("N");
            var refreshToken = Guid.NewGuid().ToString("N");
            accessTokens.Add(accessToken);
            if (withRefreshToken)
            {
                refreshTokens.Add(refreshToken);
            }
            Json(response, 200, new JObject
            {
                ["accessToken"] = accessToken,
                ["expiresIn"] = ExpiresIn,
                ["refreshExpiresIn"] = withRefreshToken ? 1800 : 0,
                ["refreshToken"] = withRefreshToken ? refreshToken : null,
                ["tokenType"] = "Bearer",
            });
        }

        private void Rest(Exchange request, string path, Dictionary<string, string> query, byte[] body, Exchange response)
        {
            var segments = path.Split('/');
            var last = CodeSegment.Match(segments.Last());
            var collectionPath = last.Success ? string.Join("/", segments.Take(segments.Length - 1)) : path;
            var items = Collection(collectionPath);
            JObject item = null;
            if (last.Success && !items.TryGetValue(last.Groups[1].Value, out item) && request.HttpMethod != "POST")
            {
                Error(response, "UNKNOWN_INSTANCE", "No " + collectionPath + " " + last.Groups[1].Value);
                return;
            }
            switch (request.HttpMethod)
            {
                case "PATCH":
                    Upload(request, path, body, response);
                    return;
                case "GET" when segments.Last() == "file" && Files.ContainsKey(path):
                    response.ResponseHeaders["Content-Disposition"] = "attachment; filename=\"file\"";
                    response.ResponseBody = Files[path].ToArray();
                    return;
                case "GET" when item != null:
                    Json(response, 200, item);
                    return;
                case "GET":
                    string format;
                    query.TryGetValue("format", out format);
                    Json(response, 200, format == "count" ? new JValue(items.Count)
                        : format == "code" || format == "id" ? new JArray(items.Keys)
                        : (JToken)new JArray(items.Values));
                    return;
                case "POST" when body.Length == 0 || !(JToken.Parse(Encoding.UTF8.GetString(body)) is JObject):
                    var parent = segments.Length > 1 ? CodeSegment.Match(segments[segments.Length - 2]) : Match.Empty;
                    if (parent.Success && !Collection(string.Join("/", segments.Take(segments.Length - 2))).ContainsKey(parent.Groups[1].Value))
                    {
                        Error(response, "UNKNOWN_INSTANCE", "No " + path);
                        return;
                    }
                    Actions.Add(path);
                    response.StatusCode = 204;
                    return;
                case "POST" when !last.Success:
                    var created = JObject.Parse(Encoding.UTF8.GetString(body));
                    var code = (string)created["code"] ?? segments.Last() + "-" + ++counter;
                    if (items.ContainsKey(code))
                    {
                        Error(response, "USER", code + " already exists");
                        return;
                    }
                    created["code"] = code;
                    items[code] = created;
                    Json(response, 200, new JValue(code));
                    return;
                case "POST":
                case "PUT":
                    if (item == null)
                    {
                        items[last.Groups[1].Value] = item = new JObject { ["code"] = last.Groups[1].Value };
                    }
                    item.Merge(JObject.Parse(Encoding.UTF8.GetString(body)));
                    response.StatusCode = 204;
                    return;
                case "DELETE":
                    items.Remove(last.Success ? last.Groups[1].Value : "");
                    response.StatusCode = 204;
                    return;
            }
            response.StatusCode = 405;
        }

        /// <summary>
        /// One chunk of a chunked upload: it must start at the bytes received so far (0 restarts the
        /// file); the answer's Upload-Offset is the new total.
        /// </summary>
        private void Upload(Exchange request, string path, byte[] body, Exchange response)
        {
            var offset = long.Parse(request.Header("Upload-Offset") ?? "-1");
            if (offset == 0)
            {
                Files[path] = new MemoryStream();
            }
            MemoryStream file;
            if (!Files.TryGetValue(path, out file) || file.Length != offset)
            {
                Error(response, "USER", "Upload offset " + offset + " does not match");
                return;
            }
            file.Write(body, 0, body.Length);
            response.ResponseHeaders["Upload-Offset"] = file.Length.ToString();
            response.StatusCode = 204;
        }

        private Dictionary<string, JObject> Collection(string path)
        {
            Dictionary<string, JObject> items;
            if (!collections.TryGetValue(path, out items))
            {
                collections[path] = items = new Dictionary<string, JObject>();
            }
            return items;
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            return query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "");
        }

        private static void Error(Exchange response, string nature, string message)
        {
            var status = nature == "UNKNOWN_INSTANCE" ? 404 : nature == "SECURITY" ? 403 : nature == "USER" ? 400 : 500;
            Json(response, status, new JObject { ["nature"] = nature, ["message"] = message, ["details"] = nature + ": " + message });
        }

        private static void Json(Exchange response, int status, JToken json)
        {
            response.StatusCode = status;
            response.ResponseHeaders["Content-Type"] = "application/json";
            response.ResponseBody = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
        }

        /// <summary>An HTTP/1.1 request (Content-Length body) and the answer built for it.</summary>
        private sealed class Exchange
        {
            public string HttpMethod;
            public string RawUrl;
            public byte[] Body;
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public int StatusCode = 200;
            public Dictionary<string, string> ResponseHeaders = new Dictionary<string, string>();
            public byte[] ResponseBody = new byte[0];

            public string Header(string name)
            {
                string value;
                return Headers.TryGetValue(name, out value) ? value : null;
            }

            public static Exchange Read(Stream stream)
            {
                var head = new List<byte>();
                while (head.Count < 4 || head[head.Count - 1] != '\n' || head[head.Count - 3] != '\n')
                {
                    var b = stream.ReadByte();
                    if (b < 0)
                    {
                        return null;
                    }
                    head.Add((byte)b);
                }
                var lines = Encoding.UTF8.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var exchange = new Exchange { HttpMethod = lines[0].Split(' ')[0], RawUrl = lines[0].Split(' ')[1] };
                foreach (var line in lines.Skip(1))
                {
                    exchange.Headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                }
                if (exchange.Header("Expect") != null)
                {
                    var proceed = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    stream.Write(proceed, 0, proceed.Length);
                }
                exchange.Body = new byte[int.Parse(exchange.Header("Content-Length") ?? "0")];
                for (var read = 0; read < exchange.Body.Length;)
                {
                    read += stream.Read(exchange.Body, read, exchange.Body.Length - read);
                }
                return exchange;
            }

            public void Write(Stream stream)
            {
                var head = new StringBuilder("HTTP/1.1 " + StatusCode + " " + (HttpStatusCode)StatusCode + "\r\n");
                foreach (var header in ResponseHeaders)
                {
                    head.Append(header.Key + ": " + header.Value + "\r\n");
                }
                head.Append("Content-Length: " + ResponseBody.Length + "\r\n\r\n");
                var bytes = Encoding.UTF8.GetBytes(head.ToString());
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(ResponseBody, 0, ResponseBody.Length);
            }
        }
    }
}
