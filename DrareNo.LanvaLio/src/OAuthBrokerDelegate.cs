/*
 * Runs an authorization-code login against the tenant's login host and manages the resulting
 * access and refresh tokens. A caller sends the user to GetAuthorizationUrl, passes the redirected
 * URL to GetAuthorizationCode to capture the code and check the state, then calls
 * ExchangeAuthorizationCode to post that code to the token endpoint; RefreshAccessToken later
 * trades the refresh token for a new pair. Token state is the inherited OAuthToken,
 * OAuthRefreshToken and ExpiresAt plus RefreshExpiresAt, with expiries in Unix milliseconds. It
 * can be turned into JSON and back with GetTokens and SetTokens(string), or stored under the
 * "pulse" section with SaveTokens, SetTokens(path, userId) and DeleteTokens.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using DrareNo.Base;
using DrareNo.LanvaLio.Model;

namespace DrareNo.LanvaLio
{
    public class OAuthBrokerDelegate : OAuthBrokerDelegateBase
    {
        #region Constant Variables

        private const string SignInPath = "/pulse_auth/signin";
        private const string AuthorizationPath = "/pulse_auth/signin/authorization";
        private const string RefreshPath = "/pulse_auth/refresh";
        private const string CallbackPath = "/drareno";

        /// <summary>
        /// Sent as the Redirect parameter of the authorization URL, so the login host returns the
        /// user to this local port.
        /// </summary>
        private const string LocalCallback = "http://127.0.0.1:8699/oauth2/";

        #endregion

        #region Member Variables

        /// <summary>
        /// Refresh-token expiry in Unix milliseconds, set alongside ExpiresAt by every method that
        /// sets tokens.
        /// </summary>
        protected long RefreshExpiresAt;

        #endregion

        #region Private Properties

        /// <summary>
        /// Every endpoint below is the tenant string from the constructor with a fixed path
        /// appended, for example tenant + "/pulse_auth/signin" for LoginEndpoint.
        /// </summary>
        private string LoginHost
        {
            get { return ApiEndpointUrl; }
        }

        private string LoginEndpoint
        {
            get { return LoginHost + SignInPath; }
        }

        private string TokenEndpoint
        {
            get { return LoginHost + AuthorizationPath; }
        }

        private string RefreshEndpoint
        {
            get { return LoginHost + RefreshPath; }
        }

        private string CallbackEndPoint
        {
            get { return LoginHost + CallbackPath; }
        }

        private string Culture { get; set; }

        private string State { get; }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The base receives nulls and the tenant becomes ApiEndpointUrl; a new GUID state per
        /// instance means only a redirect produced from this instance's authorization URL passes
        /// GetAuthorizationCode.
        /// </summary>
        public OAuthBrokerDelegate(string tenant, string culture)
            : base(null, null, null)
        {
            ApiEndpointUrl = tenant;
            Culture = culture;
            State = Guid.NewGuid().ToString();
            Callback = LocalCallback;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Get-only, so it can only be assigned in the constructor.
        /// </summary>
        public override string ApiEndpointUrl { get; }

        public string LoginHint { get; set; }

        #endregion

        #region Public Methods

        public override string GetAuthorizationUrl()
        {
            // Only Callback is URL-encoded; Culture and LoginHint are appended as given and left
            // out when null or empty.
            string queryParams = "Redirect=" + UrlEncode(Callback)
                + "&State=" + State
                + (!String.IsNullOrEmpty(Culture) ? "&Culture=" + Culture : String.Empty)
                + (!String.IsNullOrEmpty(LoginHint) ? "&LoginHint=" + LoginHint : String.Empty);
            return LoginEndpoint + "?" + queryParams;
        }

        /// <summary>
        /// Leaves ASCII letters, digits and -_.!~*'() unchanged and replaces every other character
        /// through EncodeEvaluator; null is treated as an empty string.
        /// </summary>
        public static string UrlEncode(string str)
        {
            if (str == null)
                str = "";
            string okChars = "0-9a-zA-Z" + Regex.Escape("-_.!~*'()");
            return Regex.Replace(str, "[^" + okChars + "]", EncodeEvaluator);
        }

        private static string EncodeEvaluator(Match match)
        {
            // A space becomes '+'; anything else becomes '%' plus the uppercase hex of its UTF-16
            // code unit, e.g. ':' (58) gives "%3A" and '/' (47) gives "%2F"; X2 sets a minimum
            // width, so units above 0xFF give more than two digits.
            return match.Value == " " ? "+" : string.Format("%{0:X2}", Convert.ToInt32(match.Value[0]));
        }

        public override bool GetAuthorizationCode(string url)
        {
            // OAuthCode is assigned before the state check, so it holds whatever the URL carried
            // even when false is returned.
            OAuthCode = GetParameterFromUrl(url, "code");
            string state = GetParameterFromUrl(url, "state");
            if (!State.Equals(state))  // we check for state to safeguard against CSRF attacks
            {
                return false;
            }
            if (String.IsNullOrEmpty(OAuthCode))
            {
                return false;
            }
            // Overwrites the culture from the constructor, which changes the Culture parameter of
            // any later authorization URL.
            Culture = GetParameterFromUrl(url, "culture");
            return true;
        }

        public override bool ExchangeAuthorizationCode()
        {
            if (String.IsNullOrEmpty(OAuthCode))
            {
                return false;
            }

            // Taken before the request, so expiries count from send time: with now = 1,000,000 and
            // ExpiresIn = 3600, ExpiresAt becomes 1,000,000 + 3,600,000 = 4,600,000.
            long now = Tools.ToUnixTimeMillis(DateTime.Now);
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create(TokenEndpoint);
                webRequest.Proxy = Proxy;
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json-patch+json";
                string json = JsonHelper.ToJson(new AuthorizationCode { Code = OAuthCode });
                webRequest.ContentLength = json.Length;
                using (StreamWriter streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse) webRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                {
                    // With no response stream the token fields keep their previous values, and the
                    // checks after the try decide the result.
                    if (stream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(stream))
                        {
                            string responseBody = streamReader.ReadToEnd();
                            AccessCode accessCode = JsonHelper.FromJson<AccessCode>(responseBody);
                            OAuthToken = accessCode.AccessToken;
                            OAuthRefreshToken = accessCode.RefreshToken;
                            // ExpiresIn and RefreshExpiresIn are multiplied by 1000 to match the
                            // millisecond timestamp.
                            ExpiresAt = now + accessCode.ExpiresIn * 1000;
                            RefreshExpiresAt = now + accessCode.RefreshExpiresIn * 1000;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while sending, receiving or parsing is rethrown as ICException with
                // AccessDenied instead of returning false, so callers must handle both outcomes.
                throw new ICException(ErrorCode.AccessDenied, "Error when authorizing access.", exception);
            }

            // A response that parses but lacks either token yields false with an error set rather
            // than an exception.
            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Access token is missing or empty.");
                return false;
            }
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Refresh token is missing or empty.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs a refresh token from an earlier exchange, SetTokens or stored values; without one
        /// it sets a configuration error and returns false before any request.
        /// </summary>
        public override bool RefreshAccessToken()
        {
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Config, "Missing configuration", "Refresh token is missing or empty.");
                return false;
            }

            long now = Tools.ToUnixTimeMillis(DateTime.Now);
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create(RefreshEndpoint);
                webRequest.Proxy = Proxy;
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json";
                string json = JsonHelper.ToJson(new RefreshCode { RefreshToken = OAuthRefreshToken });
                webRequest.ContentLength = json.Length;
                using (StreamWriter streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse) webRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                {
                    if (stream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(stream))
                        {
                            string responseBody = streamReader.ReadToEnd();
                            AccessCode accessCode = JsonHelper.FromJson<AccessCode>(responseBody);
                            OAuthToken = accessCode.AccessToken;
                            // The refresh token is replaced as well, so a copy persisted earlier
                            // with SaveTokens no longer matches until SaveTokens is called again.
                            OAuthRefreshToken = accessCode.RefreshToken;
                            ExpiresAt = now + accessCode.ExpiresIn * 1000;
                            RefreshExpiresAt = now + accessCode.RefreshExpiresIn * 1000;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Request and parse failures throw ICException with AccessDenied, as in
                // ExchangeAuthorizationCode.
                throw new ICException(ErrorCode.AccessDenied, "Error when refreshing access token.", exception);
            }

            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Access token is missing or empty.");
                return false;
            }
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Refresh token is missing or empty.");
                return false;
            }

            return true;
        }

        public override string GetAccessToken()
        {
            return OAuthToken;
        }

        /// <summary>
        /// Reads the JSON form written by GetTokens; all four fields are assigned before the
        /// checks, so a JSON lacking a token still overwrites the current values when false is
        /// returned.
        /// </summary>
        public override bool SetTokens(string token)
        {
            AccessToken accessToken = JsonHelper.FromJson<AccessToken>(token);
            if (accessToken == null)
            {
                SetError(ErrorLevel.Error, ErrorCode.InvalidFormat, "Invalid format", "Failed to parse Json.");
                return false;
            }
            OAuthToken = accessToken.Token;
            OAuthRefreshToken = accessToken.RefreshToken;
            ExpiresAt = accessToken.ExpiresAt;
            RefreshExpiresAt = accessToken.RefreshExpiresAt;

            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Access token is missing or empty.");
                return false;
            }
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Refresh token is missing or empty.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the four values stored by SaveTokens; an expiry that is missing or not a number is
        /// set to 0 by TryParse. Missing tokens are reported at Note level with TokenError, unlike
        /// the other token checks here.
        /// </summary>
        public override bool SetTokens(string path, string userId)
        {
            try
            {
                OAuthToken = GetValue("pulse", "oauth_token", path, userId);
                OAuthRefreshToken = GetValue("pulse", "oauth_refresh_token", path, userId);
                Int64.TryParse(GetValue("pulse", "expires_at", path, userId), out ExpiresAt);
                Int64.TryParse(GetValue("pulse", "refresh_expires_at", path, userId), out RefreshExpiresAt);
            }
            catch (Exception exception)
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Failed to get value.", exception);
                return false;
            }
            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Note, ErrorCode.TokenError, "Token is missing or empty", "Access token is missing or empty.");
                return false;
            }
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Note, ErrorCode.TokenError, "Token is missing or empty", "Refresh token is missing or empty.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks only that both tokens are present; expiry is not considered.
        /// </summary>
        public override bool HasTokens()
        {
            return !String.IsNullOrEmpty(OAuthToken) && !String.IsNullOrEmpty(OAuthRefreshToken);
        }

        public override bool CheckAccessToken()
        {
            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Config, "Missing configuration", "Access code is missing or empty.");
                return false;
            }
            AccessToken accessToken = new AccessToken(OAuthToken, ExpiresAt, OAuthRefreshToken, RefreshExpiresAt);
            // True while the access token is unexpired; once expired, the result is whether
            // AccessToken reports that a refresh is possible.
            return accessToken.IsExpired() ? accessToken.CanRefresh() : true;
        }

        public override string GetTokens()
        {
            // Serializes the current fields as they are, including empty tokens; SetTokens(string)
            // reads this form back.
            return JsonHelper.ToJson(new AccessToken(OAuthToken, ExpiresAt, OAuthRefreshToken, RefreshExpiresAt));
        }

        /// <summary>
        /// Writes nothing unless both tokens are present; expiries are stored as decimal strings
        /// that SetTokens(path, userId) parses back.
        /// </summary>
        public override bool SaveTokens(string path, string userId)
        {
            if (String.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Access token is missing or empty.");
                return false;
            }
            if (String.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Refresh token is missing or empty.");
                return false;
            }
            try
            {
                SetValue("pulse", "oauth_token", OAuthToken, path, userId);
                SetValue("pulse", "oauth_refresh_token", OAuthRefreshToken, path, userId);
                SetValue("pulse", "expires_at", ExpiresAt.ToString(), path, userId);
                SetValue("pulse", "refresh_expires_at", RefreshExpiresAt.ToString(), path, userId);
            }
            catch (Exception exception)
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Failed to save token.", exception);
                return false;
            }
            return true;
        }

        public override bool DeleteTokens(string path, string userId)
        {
            try
            {
                // Keys are removed one by one, so an exception partway through leaves the later
                // keys in place while false is returned.
                DeleteValue("pulse", "oauth_token", path, userId);
                DeleteValue("pulse", "oauth_refresh_token", path, userId);
                DeleteValue("pulse", "expires_at", path, userId);
                DeleteValue("pulse", "refresh_expires_at", path, userId);
            }
            catch (Exception exception)
            {
                SetError(ErrorLevel.Error, ErrorCode.Unknown, "Unexpected error", "Failed to delete token.", exception);
                return false;
            }
            return true;
        }

        #endregion
    }
}
