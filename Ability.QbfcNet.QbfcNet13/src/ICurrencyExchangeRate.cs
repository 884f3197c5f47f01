using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The flag is required, while the currency and rate are optional.
    /// </summary>
    public interface ICurrencyExchangeRate : IQBBase // CurrencyExchangeRate
    {
		IQBBoolType IsAmountsEnteredInHomeCurrency { get; } // [Required] [BooleanType]
		IQBBaseRef CurrencyRef { get; } // [Optional] [ORCurrencyRef]
		IQBFloatType ExchangeRate { get; } // [Optional] [FloatType]
    }
}
