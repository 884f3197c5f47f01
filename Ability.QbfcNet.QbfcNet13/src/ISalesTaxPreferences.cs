/*
 * Sales tax preferences, all get-only: default sales tax item, pay-sales-tax enumeration, default
 * taxable and non-taxable codes, and three usage flags.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPreferences : IQBBase
	{
		IQBBaseRef DefaultItemSalesTaxRef { get; }
		IQBENPaySalesTaxType PaySalesTax { get; }
		IQBBaseRef DefaultTaxableSalesTaxCodeRef { get; }
		IQBBaseRef DefaultNonTaxableSalesTaxCodeRef { get; }
		IQBBoolType IsUsingVendorTaxCode { get; }
		IQBBoolType IsUsingCustomerTaxCode { get; }
		IQBBoolType IsUsingAmountsIncludeTax { get; }
	}
}
