using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace DrareNo.LanvaLio.Model
{
    /// <summary>
    /// Token response body from the service. Fields keep their service-side JSON names through
    /// DataMember.
    /// </summary>
    [DataContract]
    public class AccessCode
    {
        /// <summary>
        /// With EmitDefaultValue false, a null token is left out when serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("accessToken"))]
        public string AccessToken { get; set; }
        /// <summary>
        /// Gets or Sets ExpiresIn
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("expiresIn"))]
        public int ExpiresIn { get; set; }
        /// <summary>
        /// Gets or Sets RefreshExpiresIn
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("refreshExpiresIn"))]
        public int RefreshExpiresIn { get; set; }
        /// <summary>
        /// Needed later to build a RefreshCode for renewing the session.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("refreshToken"))]
        public string RefreshToken { get; set; }
        /// <summary>
        /// Gets or Sets TokenType
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("tokenType"))]
        public string TokenType { get; set; }
        /// <summary>
        /// Gets or Sets NotBeforePolicy
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("notBeforePolicy"))]
        public string NotBeforePolicy { get; set; }
        /// <summary>
        /// Gets or Sets SessionState
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("sessionState"))]
        public string SessionState { get; set; }
        /// <summary>
        /// Gets or Sets Scope
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = ("scope"))]
        public string Scope { get; set; }
    }
}
