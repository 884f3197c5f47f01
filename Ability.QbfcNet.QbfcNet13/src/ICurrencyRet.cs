using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// ExchangeRate and AsOfDate are optional and come back together.
    /// </summary>
    public interface ICurrencyRet : IQBBase // CurrencyRet
    {
		IQBIDType ListID { get; } // [Required] [IDType]
		IQBDateTimeType TimeCreated { get; } // [Required] [DateTimeType]
		IQBDateTimeType TimeModified { get; } // [Required] [DateTimeType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBStringType Name { get; } // [Required] [String31]
		IQBBoolType IsActive { get; } // [$0/1] [BooleanType]
		IQBStringType CurrencyCode { get; } // [Required] [String31] Description=ISO 4217 code
		ICurrencyFormat CurrencyFormat { get; } // [$0/1] [CurrencyFormat]
		IQBBoolType IsUserDefinedCurrency { get; } // [$0/1] [BooleanType]
		IQBFloatType ExchangeRate { get; } // [$0/1] [FloatType]
		IQBDateType AsOfDate { get; } // [$0/1] [DateType]
	}
}
