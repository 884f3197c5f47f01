using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Only ResultCode and CreditCardTransID are required when modifying a result.
    /// </summary>
    public interface ICreditCardTxnResultInfoMod : IQBBase // CreditCardTxnResultInfoMod
    {
		IQBIntType ResultCode { get; } // [Required] [IntType]
		IQBStringType ResultMessage { get; } // [Optional] [String127]
		IQBStringType CreditCardTransID { get; } // [Required] [String127]
		IQBStringType MerchantAccountNumber { get; } // [Optional] [String17]
		IQBStringType AuthorizationCode { get; } // [Optional] [String17]
		IQBENAVSStreetType AVSStreet { get; } // [Optional] [ENAVSStreetType]
		IQBENAVSZipType AVSZip { get; } // [Optional] [ENAVSZipType]
		IQBENCardSecurityCodeMatchType CardSecurityCodeMatch { get; } // [Optional] [ENCardSecurityCodeMatchType]
		IQBStringType ReconBatchID { get; } // [Optional] [String31]
		IQBIntType PaymentGroupingCode { get; } // [Optional] [IntType]
		IQBENPaymentStatusType PaymentStatus { get; } // [Optional] [ENPaymentStatusType]
		IQBDateTimeType TxnAuthorizationTime { get; } // [Optional] [DateTimeType]
		IQBIntType TxnAuthorizationStamp { get; } // [Optional] [IntType]
		IQBStringType ClientTransID { get; } // [Optional] [String127]
	}
}
