using System;

namespace LanvaLio.Connection
{
    /// <summary>
    /// Holds the STRS authorization tokens.
    /// </summary>
    public sealed class AuthorizationTokens
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LanvaLio.Connection.AuthorizationTokens"/> class.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="accessTokenExpiration">The expiration of the access token.</param>
        public AuthorizationTokens(string accessToken, DateTime accessTokenExpiration)
        {
            // This constructor leaves RefreshToken null and RefreshTokenExpiration at
            // DateTime.MinValue, so IsRefreshTokenExpired is always true.
            AccessToken = accessToken;
            AccessTokenExpiration = accessTokenExpiration;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LanvaLio.Connection.AuthorizationTokens"/> class.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="accessTokenExpiration">The expiration of the access token.</param>
        /// <param name="refreshToken">The refresh token.</param>
        /// <param name="refreshTokenExpiration">The expiration of the refresh token.</param>
        public AuthorizationTokens(string accessToken, DateTime accessTokenExpiration, string refreshToken, DateTime refreshTokenExpiration)
            :this(accessToken, accessTokenExpiration)
        {
            RefreshToken = refreshToken;
            RefreshTokenExpiration = refreshTokenExpiration;
        }

        /// <summary>
        /// Gets the access token.
        /// </summary>
        public string AccessToken { get; }

        /// <summary>
        /// Gets the access token expiration.
        /// </summary>
        public DateTime AccessTokenExpiration { get; private set; }

        /// <summary>
        /// Gets the refresh token.
        /// </summary>
        public string RefreshToken { get; }

        /// <summary>
        /// Gets the refresh token expiration.
        /// </summary>
        public DateTime RefreshTokenExpiration { get; }

        /// <summary>
        /// Gets whether the access token is expired.
        /// </summary>
        public bool IsAccessTokenExpired => DateTime.Now >= AccessTokenExpiration;

        /// <summary>
        /// Gets whether the refresh token is expired.
        /// </summary>
        public bool IsRefreshTokenExpired => DateTime.Now >= RefreshTokenExpiration;

        /// <summary>
        /// Invalidates the access token.
        /// </summary>
        public void InvalidateAccessToken() => AccessTokenExpiration = DateTime.MinValue;
    }
}
