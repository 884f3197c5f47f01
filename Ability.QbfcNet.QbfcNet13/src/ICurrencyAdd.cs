using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Name and CurrencyCode are required, each at most 31 characters.
    /// </summary>
    public interface ICurrencyAdd : IQBBase // CurrencyAdd
    {
		IQBStringType Name { get; } // [Required] [String31]
		IQBBoolType IsActive { get; } // [Optional] [BooleanType]
		IQBStringType CurrencyCode { get; } // [Required] [String31] Description=ISO 4217 code
		ICurrencyFormat CurrencyFormat { get; } // [Optional] [CurrencyFormat]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
