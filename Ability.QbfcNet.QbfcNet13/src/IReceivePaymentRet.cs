/*
 * Read-only shape of a returned receive-payment record. It holds identity and audit fields (TxnID,
 * TimeCreated, TimeModified, EditSequence, TxnNumber), the payment fields also seen on the Add and
 * Mod requests, and returned-only values such as UnusedPayment and UnusedCredits.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBIntType TxnNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ARAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		/// <summary>
		/// CurrencyRef and TotalAmountInHomeCurrency appear here but not on the Add or Mod
		/// requests. The interface only reports TotalAmountInHomeCurrency and does not derive it
		/// from ExchangeRate.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CurrencyRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmountInHomeCurrency { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PaymentMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef DepositToAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.ICreditCardTxnInfo CreditCardTxnInfo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType UnusedPayment { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType UnusedCredits { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID { get; }
		
		/// <summary>
		/// AppliedToTxnRetList is the returned list whose name matches AppliedToTxnModList on
		/// IReceivePaymentMod.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IAppliedToTxnRetList AppliedToTxnRetList { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList { get; }
	}
}
