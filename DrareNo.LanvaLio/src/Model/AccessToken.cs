/*
 * Serialisable token records. AccessToken holds an access token and a refresh token with their
 * expiry times. It tells whether each is still usable by comparing those times with the current
 * time as converted by Tools.ToUnixTimeMillis. AuthorizationCode carries a single code.
 */
using System;
using System.Runtime.Serialization;

namespace DrareNo.LanvaLio.Model
{
    [DataContract]
    public sealed class AccessToken
    {
        [DataMember(EmitDefaultValue = false, Name = ("token"))]
        public string Token { get; set; }
        [DataMember(EmitDefaultValue = false, Name = ("expiresAt"))]
        public long ExpiresAt { get; set; }
        [DataMember(EmitDefaultValue = false, Name = ("refreshToken"))]
        public string RefreshToken { get; set; }
        [DataMember(EmitDefaultValue = false, Name = ("refreshExpiresAt"))]
        public long RefreshExpiresAt { get; set; }

        public AccessToken() { }

        internal AccessToken(string token, long expiresAt, string refreshToken, long refreshExpiresAt)
        {
            Token = token;
            ExpiresAt = expiresAt;
            RefreshToken = refreshToken;
            RefreshExpiresAt = refreshExpiresAt;
        }

        public bool IsExpired()
        {
            // An expiry equal to the current value counts as expired, so a default ExpiresAt of 0
            // is expired.
            return ExpiresAt <= Tools.ToUnixTimeMillis(DateTime.Now);
        }

        public bool CanRefresh()
        {
            // This check is strictly greater, unlike the check in IsExpired.
            return RefreshExpiresAt > Tools.ToUnixTimeMillis(DateTime.Now);
        }
    }

    [DataContract]
    public class AuthorizationCode
    {
        [DataMember(EmitDefaultValue = false, Name = ("code"))]
        public string Code { get; set; }
    }
}
