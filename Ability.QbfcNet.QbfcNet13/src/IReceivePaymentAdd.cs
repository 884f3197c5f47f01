/*
 * Read-only view of the fields of a receive-payment add request, each returned as a typed wrapper.
 * References to other records come back as IQBBaseRef, and the applied-payment details sit behind
 * ORApplyPayment.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType defMacro { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ARAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PaymentMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef DepositToAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.ICreditCardTxnInfo CreditCardTxnInfo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID { get; }
		
		Ability.QbfcNet.QbfcNet13.IORApplyPayment ORApplyPayment { get; }
		
		/// <summary>
		/// IncludeRetElementList is an IBSTRList also present on the Mod and Query receive-payment
		/// interfaces.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
