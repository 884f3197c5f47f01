using System;
using System.Collections.Generic;
using System.Net;
using DrareNo.Base;

namespace DrareNo.SharePoint365
{
    /// <summary>
    /// Microsoft identity platform sign-in (authorization code with refresh token) for the Graph
    /// API. The sign-in service and Graph base addresses are read from the settings
    /// DRARENO_LOGIN_URL and DRARENO_GRAPH_URL (environment) when given, so that a run can point
    /// them at another host. The tokens are kept in the base's token store.
    /// </summary>
    public class OAuthBrokerDelegate : OAuthBrokerDelegateBase
    {
        private const string Scope = "offline_access Sites.ReadWrite.All Files.ReadWrite.All";

        private readonly string _loginUrl;
        private readonly string _state = Guid.NewGuid().ToString("N");

        public OAuthBrokerDelegate(string appKey, string appSecret, string callback, string tenant)
            : base(appKey, appSecret, callback)
        {
            _loginUrl = (Environment.GetEnvironmentVariable("DRARENO_LOGIN_URL") ?? "https://login.microsoftonline.com/").TrimEnd('/') + "/" + tenant + "/oauth2/v2.0/";
            ApiEndpointUrl = Environment.GetEnvironmentVariable("DRARENO_GRAPH_URL") ?? "https://graph.microsoft.com/v1.0/";
        }

        public override string ApiEndpointUrl { get; }

        public override string GetAuthorizationUrl()
        {
            return _loginUrl + "authorize?client_id=" + UrlEncode(AppKey) + "&response_type=code&response_mode=query&redirect_uri=" + UrlEncode(Callback)
                + "&scope=" + UrlEncode(Scope) + "&state=" + _state;
        }

        /// <summary>
        /// False when the answer carries an error, another state or no code.
        /// </summary>
        public override bool GetAuthorizationCode(string url)
        {
            OAuthCode = GetParameterFromUrl(url, "code");
            if (GetParameterFromUrl(url, "error") != null || GetParameterFromUrl(url, "state") != _state)
                return false;
            return !string.IsNullOrEmpty(OAuthCode);
        }

        public override bool ExchangeAuthorizationCode()
        {
            if (string.IsNullOrEmpty(OAuthCode))
                return false;
            try
            {
                return RequestTokens("grant_type=authorization_code&code=" + UrlEncode(OAuthCode));
            }
            catch (WebException e)
            {
                throw new ICException(ErrorCode.AccessDenied, "Error when authorizing access.", e);
            }
        }

        /// <summary>
        /// A refresh the sign-in service refuses throws TokenError: the tokens must be given anew.
        /// </summary>
        public override bool RefreshAccessToken()
        {
            if (string.IsNullOrEmpty(OAuthRefreshToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.TokenError, "Token is missing or empty", "Refresh token is missing or empty.");
                return false;
            }
            try
            {
                return RequestTokens("grant_type=refresh_token&refresh_token=" + UrlEncode(OAuthRefreshToken));
            }
            catch (WebException e)
            {
                throw new ICException(ErrorCode.TokenError, "Error when refreshing access token.", e);
            }
        }

        private bool RequestTokens(string grant)
        {
            long now = Tools.ToUnixTimeMillis(DateTime.Now);
            using (var client = new WebClient { Proxy = Proxy })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                Dictionary<string, string> tokens = client.UploadString(_loginUrl + "token", grant + "&client_id=" + UrlEncode(AppKey)
                    + "&client_secret=" + UrlEncode(AppSecret) + "&redirect_uri=" + UrlEncode(Callback) + "&scope=" + UrlEncode(Scope)).FromJson<Dictionary<string, string>>();
                tokens.TryGetValue("access_token", out OAuthToken);
                // A refresh answer may keep the refresh token it was given.
                if (tokens.TryGetValue("refresh_token", out string refreshToken))
                    OAuthRefreshToken = refreshToken;
                ExpiresAt = tokens.TryGetValue("expires_in", out string expiresIn) ? now + long.Parse(expiresIn) * 1000 : 0;
            }
            if (string.IsNullOrEmpty(OAuthToken))
            {
                SetError(ErrorLevel.Error, ErrorCode.TokenError, "Unexpected error", "Access token is missing or empty.");
                return false;
            }
            return true;
        }
    }
}
