using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;

namespace DrareNo.Base
{
    /// <summary>
    /// Signs in through the delegate and calls the provider's API with its token. When no valid
    /// token is at hand, Login opens the delegate's authorization address in the browser (or the
    /// program set as Browser, given the address), listens on the callback address for the
    /// answer, exchanges the code for tokens and stores them.
    /// </summary>
    public class OAuthBroker
    {
        public class AuthorizationArgs : EventArgs
        {
        }

        private static readonly TimeSpan AnswerTimeout = TimeSpan.FromMinutes(2);
        private readonly IWebProxy _proxy;
        private string _path;
        private string _user;
        private bool _stored;

        public OAuthBroker(OAuthBrokerDelegateBase brokerDelegate, IWebProxy proxy)
        {
            Delegate = brokerDelegate;
            Delegate.Proxy = _proxy = proxy;
        }

        public event EventHandler<AuthorizationArgs> AuthorizationCompleted;

        public OAuthBrokerDelegateBase Delegate { get; }
        public string Browser { get; set; }

        /// <summary>
        /// Signs in with tokens given as JSON.
        /// </summary>
        public void Login(string tokens)
        {
            _stored = false;
            if (!(Delegate.SetTokens(tokens) && Delegate.CheckAccessToken()))
                Authorize();
            AuthorizationCompleted?.Invoke(this, new AuthorizationArgs());
        }

        /// <summary>
        /// Signs in with the tokens stored for the user, and stores the new ones.
        /// </summary>
        public void Login(string path, string user)
        {
            if (!(UseStoredTokens(path, user) && Delegate.CheckAccessToken()))
            {
                Authorize();
                Delegate.SaveTokens(path, user);
            }
            AuthorizationCompleted?.Invoke(this, new AuthorizationArgs());
        }

        /// <summary>
        /// Takes the tokens stored for the user; tokens refreshed later are stored back there.
        /// </summary>
        internal bool UseStoredTokens(string path, string user)
        {
            _path = path;
            _user = user;
            _stored = true;
            return Delegate.SetTokens(path, user);
        }

        private void Authorize()
        {
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(Delegate.Callback);
                listener.Start();
                string url = Delegate.GetAuthorizationUrl();
                if (string.IsNullOrEmpty(Browser))
                    Process.Start(url);
                else
                    Process.Start(Browser, "\"" + url + "\"");

                IAsyncResult pending = listener.BeginGetContext(null, null);
                if (!pending.AsyncWaitHandle.WaitOne(AnswerTimeout))
                    throw new ICException(ErrorCode.AccessDenied, "Authorization canceled", "No answer from the sign-in page");
                HttpListenerContext context = listener.EndGetContext(pending);
                bool granted = Delegate.GetAuthorizationCode(context.Request.Url.ToString()) && Delegate.ExchangeAuthorizationCode();
                byte[] page = Encoding.UTF8.GetBytes(granted ? "Signed in. This window can be closed." : "Sign-in refused.");
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = page.Length;
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
                if (!granted)
                    throw new ICException(ErrorCode.AccessDenied, "Authorization denied", "The sign-in was refused");
            }
        }

        /// <summary>
        /// The access token, refreshed first when it has expired.
        /// </summary>
        public string GetAccessCode()
        {
            if (Delegate.ExpiresAt != 0 && Delegate.ExpiresAt <= Tools.ToUnixTimeMillis(DateTime.Now) && Delegate.RefreshAccessToken() && _stored)
                Delegate.SaveTokens(_path, _user);
            return Delegate.GetAccessToken();
        }

        public string GetTokens()
        {
            return Delegate.GetTokens();
        }

        /// <summary>
        /// A request to the API, relative to its endpoint unless the address is absolute.
        /// </summary>
        public HttpWebRequest GetApiRequest(string url, string method)
        {
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                url = Delegate.ApiEndpointUrl.TrimEnd('/') + "/" + url.TrimStart('/');
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Proxy = _proxy;
            request.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + GetAccessCode());
            return request;
        }

        public string RequestApiContent(string url)
        {
            return Encoding.UTF8.GetString(RequestApiStream(url));
        }

        public byte[] RequestApiStream(string url)
        {
            try
            {
                using (WebResponse response = GetApiRequest(url, "GET").GetResponse())
                using (var content = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(content);
                    return content.ToArray();
                }
            }
            catch (WebException e)
            {
                throw new ICException(ErrorCode.ExternalError, "Request failed", "GET " + url + ": " + e.Message, e);
            }
        }

        public HttpStatusCode RequestApiStatus(string url, string method)
        {
            try
            {
                using (var response = (HttpWebResponse)GetApiRequest(url, method).GetResponse())
                    return response.StatusCode;
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                return response.StatusCode;
            }
        }
    }
}
