/*
 * Mirrors ENEnabledIf member for member, with the same 14 Description texts at the same values 0
 * through 13 and an ein prefix in place of ei. Keeping the two in step keeps casts between them
 * pairing the same condition. For example, einSalesTaxEnabled and eiSalesTaxEnabled are both 12.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENEnabledIfNot
	{
		[Description("AccountantCopyExists")]
		einAccountantCopyExists=0,
		[Description("AssemblyItemsEnabled")]
		einAssemblyItemsEnabled=1,
		[Description("ClassesEnabled")]
		einClassesEnabled=2,
		[Description("EstimatesEnabled")]
		einEstimatesEnabled=3,
		[Description("HasCustomers")]
		einHasCustomers=4,
		[Description("HasVendors")]
		einHasVendors=5,
		[Description("InventoryEnabled")]
		einInventoryEnabled=6,
		[Description("IsAccountantCopy")]
		einIsAccountantCopy=7,
		[Description("MultiUserMode")]
		einMultiUserMode=8,
		[Description("PayrollEnabled")]
		einPayrollEnabled=9,
		[Description("PriceLevelsEnabled")]
		einPriceLevelsEnabled=10,
		[Description("SalesOrdersEnabled")]
		einSalesOrdersEnabled=11,
		[Description("SalesTaxEnabled")]
		einSalesTaxEnabled=12,
		[Description("TimeTrackingEnabled")]
		einTimeTrackingEnabled=13,
	}
}
