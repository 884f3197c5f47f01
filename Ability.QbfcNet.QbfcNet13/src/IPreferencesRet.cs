/*
 * Aggregated company preferences returned by a preferences query. Eleven get-only members are
 * preference sections covering accounting through items and inventory, and CurrentAppAccessRights
 * sits alongside them in the same record.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPreferencesRet : IQBBase
	{
		IAccountingPreferences AccountingPreferences
		{
			get;
		}

		IFinanceChargePreferences FinanceChargePreferences
		{
			get;
		}

		IJobsAndEstimatesPreferences JobsAndEstimatesPreferences
		{
			get;
		}

		IMultiCurrencyPreferences MultiCurrencyPreferences
		{
			get;
		}

		IMultiLocationInventoryPreferences MultiLocationInventoryPreferences
		{
			get;
		}

		/// <summary>
		/// Shape shown in IPurchasesAndVendorsPreferences: inventory flag, bill due days and
		/// discount settings.
		/// </summary>
		IPurchasesAndVendorsPreferences PurchasesAndVendorsPreferences
		{
			get;
		}

		IReportsPreferences ReportsPreferences
		{
			get;
		}

		ISalesAndCustomersPreferences SalesAndCustomersPreferences
		{
			get;
		}

		ISalesTaxPreferences SalesTaxPreferences
		{
			get;
		}

		ITimeTrackingPreferences TimeTrackingPreferences
		{
			get;
		}

		ICurrentAppAccessRights CurrentAppAccessRights
		{
			get;
		}

		IItemsAndInventoryPreferences ItemsAndInventoryPreferences
		{
			get;
		}
	}
}
