/*
 * Payable result: a payee entity reference, an amount and a list of per-item payable lines.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPayableRet : IQBBase
	{
		IQBBaseRef PayeeEntityRef { get; }
		IQBAmountType Amount { get; }
		ISalesTaxPayableLineRetList SalesTaxPayableLineRetList { get; }
	}
}
