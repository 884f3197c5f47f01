// Stand-in for the OAuth sign-in service a connector signs in with (the provider's authorization
// page and token endpoint), as a plain HTTP server on 127.0.0.1. The authorization page signs the
// user in without asking: it sends the browser straight back to the redirect address with a new
// code and the state it was given. Any POST is the token endpoint: it takes a code or a refresh
// token (form fields code / refresh_token, or JSON "code" / "refreshToken") and answers the
// tokens under both the snake_case and the camelCase names. Any other GET with a valid bearer
// token answers {"user":"..."}.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace OAuthSignIn
{
    public class SignInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string> _codes = new Dictionary<string, string>();
        private readonly HashSet<string> _accessTokens = new HashSet<string>();
        private readonly HashSet<string> _refreshTokens = new HashSet<string>();

        public SignInServer(int port)
        {
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(Serve, null);
        }

        public string Url { get; }

        public void Dispose()
        {
            _listener.Close();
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
            lock (_codes)
                Answer(context);
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string redirect = request.QueryString["redirect_uri"] ?? request.QueryString["Redirect"];
            if (request.HttpMethod == "GET" && redirect != null)
            {
                string code = Guid.NewGuid().ToString("N");
                _codes[code] = request.QueryString["login_hint"] ?? request.QueryString["LoginHint"] ?? "user";
                string state = request.QueryString["state"] ?? request.QueryString["State"];
                response.Redirect(redirect + (redirect.Contains("?") ? "&" : "?") + "code=" + code + "&state=" + HttpUtility.UrlEncode(state));
                response.Close();
            }
            else if (request.HttpMethod == "POST")
            {
                string body = new StreamReader(request.InputStream).ReadToEnd();
                string code = Value(body, "code"), refresh = Value(body, "refresh_token") ?? Value(body, "refreshToken");
                bool known = code != null ? _codes.Remove(code) : refresh != null && _refreshTokens.Remove(refresh);
                if (!known)
                {
                    Send(response, 400, "{\"error\":\"invalid_grant\"}");
                    return;
                }
                string access = Guid.NewGuid().ToString("N"), renewed = Guid.NewGuid().ToString("N");
                _accessTokens.Add(access);
                _refreshTokens.Add(renewed);
                Send(response, 200, "{\"access_token\":\"" + access + "\",\"refresh_token\":\"" + renewed + "\",\"token_type\":\"Bearer\",\"expires_in\":3600,"
                    + "\"accessToken\":\"" + access + "\",\"refreshToken\":\"" + renewed + "\",\"tokenType\":\"Bearer\",\"expiresIn\":3600,\"refreshExpiresIn\":86400}");
            }
            else
            {
                string authorization = request.Headers["Authorization"] ?? "";
                bool valid = authorization.StartsWith("Bearer ") && _accessTokens.Contains(authorization.Substring(7));
                Send(response, valid ? 200 : 401, valid ? "{\"user\":\"user\"}" : "{\"error\":\"invalid_token\"}");
            }
        }

        /// <summary>
        /// A form field or a JSON string member of the request body.
        /// </summary>
        private static string Value(string body, string name)
        {
            Match json = Regex.Match(body, "\"" + name + "\"\\s*:\\s*\"([^\"]*)\"", RegexOptions.IgnoreCase);
            if (json.Success)
                return json.Groups[1].Value;
            NameValueCollection form = HttpUtility.ParseQueryString(body);
            return form[name];
        }

        private static void Send(HttpListenerResponse response, int status, string json)
        {
            byte[] content = Encoding.UTF8.GetBytes(json);
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }
}
