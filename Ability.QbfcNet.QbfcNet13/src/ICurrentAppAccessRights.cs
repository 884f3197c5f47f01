using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// All three fields are required.
    /// </summary>
    public interface ICurrentAppAccessRights : IQBBase // CurrentAppAccessRights
    {
		IQBBoolType IsAutomaticLoginAllowed { get; } // [Required] [BooleanType]
		IQBStringType AutomaticLoginUserName { get; } // [Required] [String99]
		IQBBoolType IsPersonalDataAccessAllowed { get; } // [Required] [BooleanType]
    }
}
