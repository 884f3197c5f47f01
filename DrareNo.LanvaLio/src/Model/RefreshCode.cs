/*
 * Carries a refresh token, serialised under the data member name refreshToken.
 */
using System.Runtime.Serialization;

namespace DrareNo.LanvaLio.Model
{
    [DataContract]
    public class RefreshCode
    {
        [DataMember(EmitDefaultValue = false, Name = ("refreshToken"))]
        public string RefreshToken { get; set; }
    }
}
