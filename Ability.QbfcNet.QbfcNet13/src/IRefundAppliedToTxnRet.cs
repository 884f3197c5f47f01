/*
 * Returned record for a refund applied to a transaction, with TxnID, TxnType, TxnDate and
 * RefNumber. CreditRemaining and RefundAmount each come with an InHomeCurrency counterpart, and
 * the interface does not compute either one.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRefundAppliedToTxnRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENTxnTypeType TxnType { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType CreditRemaining { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType RefundAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType CreditRemainingInHomeCurrency { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType RefundAmountInHomeCurrency { get; }
	}
}
