/*
 * Request element that names a transaction by TxnID and gives a RefundAmount for it.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRefundAppliedToTxnAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType RefundAmount { get; }
	}
}
