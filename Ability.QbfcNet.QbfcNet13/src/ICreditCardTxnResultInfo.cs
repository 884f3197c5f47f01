using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Processor result; every field is required here, while the Mod variant makes most of them
    /// optional.
    /// </summary>
    public interface ICreditCardTxnResultInfo : IQBBase // CreditCardTxnResultInfo
    {
		IQBIntType ResultCode { get; } // [Required] [IntType]
		IQBStringType ResultMessage { get; } // [Required] [String127]
		IQBStringType CreditCardTransID { get; } // [Required] [String127]
		IQBStringType MerchantAccountNumber { get; } // [Required] [String17]
		IQBStringType AuthorizationCode { get; } // [Required] [String17]
		IQBENAVSStreetType AVSStreet { get; } // [Required] [ENAVSStreetType]
		IQBENAVSZipType AVSZip { get; } // [Required] [ENAVSZipType]
		IQBENCardSecurityCodeMatchType CardSecurityCodeMatch { get; } // [Required] [ENCardSecurityCodeMatchType]
		/// <summary>
		/// ReconBatchID is at most 31 characters.
		/// </summary>
		IQBStringType ReconBatchID { get; } // [Required] [String31]
		IQBIntType PaymentGroupingCode { get; } // [Required] [IntType]
		IQBENPaymentStatusType PaymentStatus { get; } // [Required] [ENPaymentStatusType]
		IQBDateTimeType TxnAuthorizationTime { get; } // [Required] [DateTimeType]
		IQBIntType TxnAuthorizationStamp { get; } // [Required] [IntType]
		IQBStringType ClientTransID { get; } // [Required] [String127]
    }
}
