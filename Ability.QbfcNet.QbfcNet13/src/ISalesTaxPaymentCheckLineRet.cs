/*
 * Returned check line: line ID, sales tax item reference, Amount and a separate TaxAmount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckLineRet : IQBBase
	{
		IQBIDType TxnLineID { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBAmountType Amount { get; }
		IQBAmountType TaxAmount { get; }
	}
}
