/*
 * A returned deposit line: the seven IDepositInfo fields plus the TxnType, TxnID, TxnLineID and
 * PaymentTxnLineID identifiers.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositLineRet : IQBBase {
		IQBENTxnTypeType TxnType { get; }
		IQBIDType TxnID { get; }
		IQBIDType TxnLineID { get; }
		IQBIDType PaymentTxnLineID { get; }
		IQBBaseRef EntityRef { get; }
		IQBBaseRef AccountRef { get; }
		IQBStringType Memo { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBAmountType Amount { get; }
	}
}
