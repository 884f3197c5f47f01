/*
 * One payable line: a sales tax item reference and its amount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPayableLineRet : IQBBase
	{
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBAmountType Amount { get; }
	}
}
