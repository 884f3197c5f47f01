using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// ListID and EditSequence are required, and every other field is optional.
    /// </summary>
    public interface ICurrencyMod : IQBBase // CurrencyMod
    {
		IQBIDType ListID { get; } // [Required] [IDType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBStringType Name { get; } // [Optional] [String31]
		IQBBoolType IsActive { get; } // [Optional] [BooleanType]
		IQBStringType CurrencyCode { get; } // [Optional] [String31] Description=ISO 4217 code
		ICurrencyFormat CurrencyFormat { get; } // [Optional] [CurrencyFormat]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
