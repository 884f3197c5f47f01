/*
 * Names 14 conditions, 0 through 13, sorted by Description. ENEnabledIfNot declares the same 14
 * names with the same numbers under an ein prefix, so a cast between the two keeps the condition.
 * For example, (ENEnabledIfNot)ENEnabledIf.eiPayrollEnabled is einPayrollEnabled, and both are 9.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
		public enum ENEnabledIf
	{
		[Description("AccountantCopyExists")]
		eiAccountantCopyExists=0,
		[Description("AssemblyItemsEnabled")]
		eiAssemblyItemsEnabled=1,
		[Description("ClassesEnabled")]
		eiClassesEnabled=2,
		[Description("EstimatesEnabled")]
		eiEstimatesEnabled=3,
		[Description("HasCustomers")]
		eiHasCustomers=4,
		[Description("HasVendors")]
		eiHasVendors=5,
		[Description("InventoryEnabled")]
		eiInventoryEnabled=6,
		[Description("IsAccountantCopy")]
		eiIsAccountantCopy=7,
		[Description("MultiUserMode")]
		eiMultiUserMode=8,
		[Description("PayrollEnabled")]
		eiPayrollEnabled=9,
		[Description("PriceLevelsEnabled")]
		eiPriceLevelsEnabled=10,
		[Description("SalesOrdersEnabled")]
		eiSalesOrdersEnabled=11,
		[Description("SalesTaxEnabled")]
		eiSalesTaxEnabled=12,
		[Description("TimeTrackingEnabled")]
		eiTimeTrackingEnabled=13,
	}
}
