/*
 * Read-only view of a receive-payment modify request. Compared with IReceivePaymentAdd, it carries
 * TxnID and EditSequence and uses CreditCardTxnInfoMod and AppliedToTxnModList in place of
 * CreditCardTxnInfo and ORApplyPayment.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentMod : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		/// <summary>
		/// EditSequence has the same IQBStringType type as the member of that name on
		/// IReceivePaymentRet. This interface has neither defMacro nor ExternalGUID.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ARAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PaymentMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef DepositToAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.ICreditCardTxnInfoMod CreditCardTxnInfoMod { get; }
		
		Ability.QbfcNet.QbfcNet13.IAppliedToTxnModList AppliedToTxnModList { get; }
		
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
