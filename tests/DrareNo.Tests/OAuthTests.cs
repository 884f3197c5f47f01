/*
 * Runs the OAuth 2 authorization-code flow end to end against a local SignInServer. A nested
 * delegate builds the authorize URL with a random state, checks that state on the callback, and
 * posts form-encoded requests to the token endpoint. The broker opens the sign-in through the
 * OAuthSignIn executable and stores the tokens for user "ann" in a temporary directory. A second
 * broker for the same user must then reach the API with the same access code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DrareNo.Base;
using OAuthSignIn;
using Xunit;

namespace DrareNo.Tests
{
    public class OAuthTests
    {
        /// <summary>
        /// A provider speaking plain OAuth 2 (authorize, token) with the sign-in stand-in.
        /// </summary>
        private class SignInDelegate : OAuthBrokerDelegateBase
        {
            private readonly string _server;
            /// <summary>
            /// A new random state per delegate ties the callback to this delegate's own authorize
            /// request.
            /// </summary>
            private readonly string _state = Guid.NewGuid().ToString("N");

            public SignInDelegate(string server, string callback) : base("app", "secret", callback)
            {
                _server = server;
            }

            public override string ApiEndpointUrl => _server;

            public override string GetAuthorizationUrl() =>
                _server + "authorize?response_type=code&client_id=" + AppKey + "&redirect_uri=" + UrlEncode(Callback) + "&state=" + _state;

            public override bool GetAuthorizationCode(string url)
            {
                // OAuthCode is assigned before the check, but the method reports success only if
                // the state matches and a code is present.
                OAuthCode = GetParameterFromUrl(url, "code");
                return GetParameterFromUrl(url, "state") == _state && OAuthCode != null;
            }

            public override bool ExchangeAuthorizationCode() => Token("grant_type=authorization_code&code=" + OAuthCode);
            public override bool RefreshAccessToken() => Token("grant_type=refresh_token&refresh_token=" + OAuthRefreshToken);

            private bool Token(string form)
            {
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    // The client id and secret travel in the form body next to the grant, and the
                    // JSON reply must contain access_token, refresh_token and expires_in.
                    var tokens = client.UploadString(_server + "token", form + "&client_id=" + AppKey + "&client_secret=" + AppSecret).FromJson<Dictionary<string, string>>();
                    OAuthToken = tokens["access_token"];
                    OAuthRefreshToken = tokens["refresh_token"];
                    // expires_in is in seconds, so it is multiplied by 1000 and added to the
                    // current time in Unix milliseconds; for example 3600 puts the expiry
                    // 3,600,000 ms ahead.
                    ExpiresAt = Tools.ToUnixTimeMillis(DateTime.Now) + long.Parse(tokens["expires_in"]) * 1000;
                    return true;
                }
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the OS choose a free port, which is read back and released
            // for the caller.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void SignInGoesThroughTheCallbackAndIsStored()
        {
            string store = Path.Combine(Path.GetTempPath(), "drareno-" + Guid.NewGuid().ToString("N"));
            // The callback listener and the sign-in server each get their own port.
            string callback = $"http://127.0.0.1:{FreePort()}/oauth/";
            using (var server = new SignInServer(FreePort()))
            {
                // The browser is the OAuthSignIn executable from the test's output directory, and
                // it drives the authorize page.
                var broker = new OAuthBroker(new SignInDelegate(server.Url, callback), null) { Browser = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OAuthSignIn.exe") };
                bool completed = false;
                broker.AuthorizationCompleted += (sender, e) => completed = true;
                broker.Login(store, "ann");

                // A second sign-in of the same user takes the stored tokens and opens no page.
                var again = new OAuthBroker(new SignInDelegate(server.Url, callback), null) { Browser = "no-browser" };
                again.Login(store, "ann");

                Assert.True(completed);
                // A request to "me" succeeding with the stored token shows the second broker is
                // signed in.
                Assert.Equal(HttpStatusCode.OK, again.RequestApiStatus("me", "GET"));
                // Equal access codes show the stored token was reused rather than a new one
                // issued.
                Assert.Equal(broker.GetAccessCode(), again.GetAccessCode());
            }
            Directory.Delete(store, true);
        }
    }
}
