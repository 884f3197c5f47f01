/*
 * Defines a two-value user status enum for data contract serialization; each member serializes by
 * its name.
 */
using System.Runtime.Serialization;


namespace IPSxServiceApi
{
    [DataContract(Name = "UserStatus")]
    public enum UserStatus
    {
        [EnumMember]
        Active = 0,
        [EnumMember]
        Inactive = 1
    }
}
