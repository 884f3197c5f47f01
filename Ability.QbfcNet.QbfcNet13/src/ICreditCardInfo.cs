using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Card details; the number is at most 16 characters and the name at most 41.
    /// </summary>
    public interface ICreditCardInfo : IQBBase // CreditCardInfo
    {
		IQBStringType CreditCardNumber { get; } // [Required] [String16]
		/// <summary>
		/// Month and year are held as separate integers.
		/// </summary>
		IQBIntType ExpirationMonth { get; } // [Required] [IntType]
		IQBIntType ExpirationYear { get; } // [Required] [IntType]
		IQBStringType NameOnCard { get; } // [Required] [String41]
		IQBStringType CreditCardAddress { get; } // [Optional] [String31]
		IQBStringType CreditCardPostalCode { get; } // [Optional] [String31]
	}
}
