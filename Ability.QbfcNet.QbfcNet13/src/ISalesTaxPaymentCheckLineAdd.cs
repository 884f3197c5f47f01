/*
 * One check line to add: a sales tax item reference and an amount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckLineAdd : IQBBase
	{
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBAmountType Amount { get; }
	}
}
