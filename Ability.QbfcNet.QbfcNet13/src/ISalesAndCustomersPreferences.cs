/*
 * Preferences holding sales defaults (ship method reference, FOB string and markup percent), two
 * boolean switches, and the PriceLevels object. Each is returned as its own typed wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesAndCustomersPreferences : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef DefaultShipMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType DefaultFOB { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPercentType DefaultMarkup { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsTrackingReimbursedExpensesAsIncome { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsAutoApplyingPayments { get; }
		
		Ability.QbfcNet.QbfcNet13.IPriceLevels PriceLevels { get; }
	}
}
