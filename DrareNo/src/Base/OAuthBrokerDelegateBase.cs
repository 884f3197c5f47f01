/*
 * Holds one provider's OAuth tokens and moves them between memory, a JSON string and a per-user
 * file store. Subclasses supply the provider's addresses, the code exchange and the refresh.
 * SetTokens loads tokens from JSON or from the store, CheckAccessToken tells whether they can
 * still be used, and SaveTokens and DeleteTokens write the store back. Store access reads the
 * whole file each time and writes it back after a change, under the concrete class's type name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;

namespace DrareNo.Base
{
    /// <summary>
    /// The provider side of an OAuth sign-in: the connector gives the provider's addresses and
    /// exchanges; the tokens, their JSON form and their store are kept here. The store is one
    /// JSON file per app in the token folder (oauthPath, else the user's local application data),
    /// keyed by user.
    /// </summary>
    public abstract class OAuthBrokerDelegateBase
    {
        protected OAuthBrokerDelegateBase(string appKey, string appSecret, string callback)
        {
            AppKey = appKey;
            AppSecret = appSecret;
            Callback = callback;
        }

        protected string AppKey { get; }
        protected string AppSecret { get; }
        /// <summary>
        /// The local address the sign-in page returns to; the broker listens on it.
        /// </summary>
        public string Callback { get; set; }
        public IWebProxy Proxy { get; set; }
        /// <summary>
        /// This class never reads or writes OAuthCode. The token and refresh token are set by
        /// SetTokens and cleared by DeleteTokens.
        /// </summary>
        protected string OAuthCode;
        protected string OAuthToken;
        protected string OAuthRefreshToken;
        /// <summary>
        /// Unix time in milliseconds; 0 when unknown.
        /// </summary>
        protected internal long ExpiresAt;

        public abstract string ApiEndpointUrl { get; }
        public abstract string GetAuthorizationUrl();
        /// <summary>
        /// Takes the code from the address the sign-in page returned to; false when refused.
        /// </summary>
        public abstract bool GetAuthorizationCode(string url);
        public abstract bool ExchangeAuthorizationCode();
        public abstract bool RefreshAccessToken();

        public virtual string GetAccessToken()
        {
            return OAuthToken;
        }

        public virtual bool HasTokens()
        {
            return !string.IsNullOrEmpty(OAuthToken);
        }

        /// <summary>
        /// True when there is a token that has not expired or can be refreshed.
        /// </summary>
        public virtual bool CheckAccessToken()
        {
            // With no known expiry (0), a token counts only if a refresh token exists: token plus
            // refresh token gives true, token alone gives false. An expired token that has a
            // refresh token still gives true.
            return HasTokens() && (ExpiresAt > Tools.ToUnixTimeMillis(DateTime.Now) || !string.IsNullOrEmpty(OAuthRefreshToken));
        }

        public virtual string GetTokens()
        {
            // ToJson leaves null tokens out of the JSON. expiresAt is always written, as 0 when
            // unknown.
            return JsonHelper.ToJson(new Dictionary<string, object> { ["token"] = OAuthToken, ["refreshToken"] = OAuthRefreshToken, ["expiresAt"] = ExpiresAt });
        }

        public virtual bool SetTokens(string json)
        {
            try
            {
                // A null or malformed string, or one without a token member, throws here and is
                // logged as InvalidFormat. The indexer throws before anything is assigned, so such
                // a failure leaves the previous tokens in place.
                Dictionary<string, string> tokens = json.FromJson<Dictionary<string, string>>();
                OAuthToken = tokens["token"];
                // A missing refreshToken sets the refresh token to null. A missing or unparsable
                // expiresAt sets ExpiresAt to 0.
                tokens.TryGetValue("refreshToken", out OAuthRefreshToken);
                long.TryParse(tokens.TryGetValue("expiresAt", out string expiresAt) ? expiresAt : null, out ExpiresAt);
            }
            catch (Exception e)
            {
                SetError(ErrorLevel.Error, ErrorCode.InvalidFormat, "Invalid format", "Failed to read the tokens.", e);
                return false;
            }
            // An empty token string loads without error but still returns false.
            return HasTokens();
        }

        public virtual bool SetTokens(string path, string user)
        {
            // The store's app key is the concrete type's name, so two subclasses never share a
            // token file. A user with no stored tokens gives false without anything being logged.
            string tokens = GetValue(GetType().Name, "tokens", path, user);
            return tokens != null && SetTokens(tokens);
        }

        public virtual bool SaveTokens(string path, string user)
        {
            // Nothing is written without a token, so this never replaces stored tokens with empty
            // ones.
            if (!HasTokens())
                return false;
            SetValue(GetType().Name, "tokens", GetTokens(), path, user);
            return true;
        }

        public virtual bool DeleteTokens(string path, string user)
        {
            DeleteValue(GetType().Name, "tokens", path, user);
            // ExpiresAt keeps its value, but without a token both HasTokens and CheckAccessToken
            // return false.
            OAuthToken = OAuthRefreshToken = null;
            return true;
        }

        protected void SetError(ErrorLevel level, ErrorCode code, string title, string msg, Exception e = null)
        {
            // Only logs. Nothing is thrown, and nothing is kept for later reading.
            Logger.TraceLog(level, code, title + ": " + msg);
            if (e != null)
                Logger.TraceException(e);
        }

        protected string GetParameterFromUrl(string url, string name)
        {
            // Returns null when the parameter is absent. The address must be absolute, since new
            // Uri throws on a relative one.
            return HttpUtility.ParseQueryString(new Uri(url).Query)[name];
        }

        protected static string UrlEncode(string value)
        {
            return Uri.EscapeDataString(value ?? "");
        }

        protected string GetValue(string app, string key, string path, string user)
        {
            Dictionary<string, Dictionary<string, string>> store = ReadStore(app, path);
            // A null user maps to the empty key, the same one SetValue uses. A missing user or key
            // gives null.
            return store.TryGetValue(user ?? "", out var values) && values.TryGetValue(key, out string value) ? value : null;
        }

        protected void SetValue(string app, string key, string value, string path, string user)
        {
            Dictionary<string, Dictionary<string, string>> store = ReadStore(app, path);
            if (!store.TryGetValue(user ?? "", out var values))
                store[user ?? ""] = values = new Dictionary<string, string>();
            values[key] = value;
            // The whole store is rewritten, keeping the entries of other users and other keys that
            // were read just before.
            WriteStore(app, path, store);
        }

        protected void DeleteValue(string app, string key, string path, string user)
        {
            Dictionary<string, Dictionary<string, string>> store = ReadStore(app, path);
            if (store.TryGetValue(user ?? "", out var values) && values.Remove(key))
                WriteStore(app, path, store);
        }

        private static string StoreFile(string app, string path)
        {
            // A null or empty path falls back to a DrareNo folder under local application data.
            // The file is named <app>.tokens.json.
            string folder = string.IsNullOrEmpty(path) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DrareNo") : path;
            return Path.Combine(folder, app + ".tokens.json");
        }

        private static Dictionary<string, Dictionary<string, string>> ReadStore(string app, string path)
        {
            string file = StoreFile(app, path);
            // A missing file reads as an empty store, so the first SetValue creates it.
            return File.Exists(file) ? File.ReadAllText(file).FromJson<Dictionary<string, Dictionary<string, string>>>() : new Dictionary<string, Dictionary<string, string>>();
        }

        private static void WriteStore(string app, string path, Dictionary<string, Dictionary<string, string>> store)
        {
            string file = StoreFile(app, path);
            // The folder is created on the first write, because the default folder may not exist
            // yet.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonHelper.ToJson(store));
        }
    }
}
