using LanvaLio.Enums;

namespace LanvaLio.Connection
{
    /// <summary>
    /// What a <see cref="Connection"/> sends with each request: the database that fills
    /// "{database}", the language of the Pulse-Language header and the authorization tokens.
    /// </summary>
    public sealed class ConnectionContext
    {
        public string Database { get; set; }

        public ELanguage Language { get; set; } = ELanguage.EN;

        public AuthorizationTokens Tokens { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        /// <summary>True when signed in as a service (client credentials) rather than as a user.</summary>
        public bool ServiceConnection { get; set; }

        /// <summary>Uses tokens obtained elsewhere (e.g. through a browser sign-in).</summary>
        public void SetAuthentication(AuthorizationTokens tokens)
        {
            Tokens = tokens;
        }

        /// <summary>Forgets the signed-in session; database and language stay.</summary>
        public void Clear()
        {
            Tokens = null;
            ClientId = null;
            ClientSecret = null;
            ServiceConnection = false;
        }
    }
}
