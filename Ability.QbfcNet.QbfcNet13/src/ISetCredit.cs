/*
 * Credit application: credit transaction ID, line ID, applied amount and an Override flag.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISetCredit : IQBBase
	{
		IQBIDType CreditTxnID { get; }
		IQBIDType TxnLineID { get; }
		IQBAmountType AppliedAmount { get; }
		IQBBoolType Override { get; }
	}
}
