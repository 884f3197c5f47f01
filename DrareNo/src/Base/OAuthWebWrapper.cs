using System;
using System.Net;

namespace DrareNo.Base
{
    /// <summary>
    /// A wrapper that signs in through OAuth. It takes the labels oauthPath (token store folder),
    /// oauthUser, oauthString (tokens as JSON), oauthAppKey, oauthAppSecret, oauthCallback,
    /// oauthBrowser (program that opens the sign-in page; empty for the system browser),
    /// proxyHost and proxyPort.
    /// </summary>
    public class OAuthWebWrapper : Wrapper
    {
        protected OAuthBroker _oauthBroker;
        private string _proxyHost;
        private string _proxyPort;
        private string _oauthBrowser;

        public OAuthWebWrapper(ConfigBase config) : base(config)
        {
        }

        protected virtual OAuthBrokerDelegateBase OAuthBrokerDelegate => null;

        /// <summary>
        /// Built anew whenever the connector has replaced its delegate.
        /// </summary>
        protected OAuthBroker OAuthBroker
        {
            get
            {
                OAuthBrokerDelegateBase brokerDelegate = OAuthBrokerDelegate;
                if (_oauthBroker == null || _oauthBroker.Delegate != brokerDelegate)
                    _oauthBroker = new OAuthBroker(brokerDelegate, Proxy) { Browser = _oauthBrowser };
                return _oauthBroker;
            }
        }

        protected IWebProxy Proxy => string.IsNullOrEmpty(_proxyHost) ? null
            : string.IsNullOrEmpty(_proxyPort) ? new WebProxy(_proxyHost) : new WebProxy(_proxyHost, int.Parse(_proxyPort));

        protected string OauthPath { get; set; }
        protected string OauthUser { get; set; }
        protected string OauthString { get; set; }
        protected string OauthAppKey { get; set; }
        protected string OauthAppSecret { get; set; }
        protected string OauthCallback { get; set; }

        public override bool SetParameter(string label, string value)
        {
            switch (label.ToLowerInvariant())
            {
                case "oauthpath": OauthPath = value; return true;
                case "oauthuser": OauthUser = value; return true;
                case "oauthstring": OauthString = string.IsNullOrEmpty(value) ? null : value; return true;
                case "oauthappkey": OauthAppKey = value; return true;
                case "oauthappsecret": OauthAppSecret = value; return true;
                case "oauthcallback": OauthCallback = value; return true;
                case "oauthbrowser": _oauthBrowser = value; _oauthBroker = null; return true;
                case "proxyhost": _proxyHost = value; _oauthBroker = null; return true;
                case "proxyport": _proxyPort = value; _oauthBroker = null; return true;
            }
            return false;
        }

        /// <summary>
        /// True when the delegate holds, or the token string or store gives, a token that is valid
        /// or can be refreshed.
        /// </summary>
        public override bool IsValid()
        {
            OAuthBrokerDelegateBase brokerDelegate = OAuthBrokerDelegate;
            if (!brokerDelegate.HasTokens() && !(OauthString != null ? brokerDelegate.SetTokens(OauthString) : OAuthBroker.UseStoredTokens(OauthPath, OauthUser)))
                return false;
            return brokerDelegate.CheckAccessToken();
        }
    }
}
