/*
 * Finance charge settings: annual rate as a percent, minimum charge, integer grace period, charge
 * account, calculation basis, and flags for overdue assessment and printing.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IFinanceChargePreferences : IQBBase
	{
		IQBPercentType AnnualInterestRate { get; }
		IQBAmountType MinFinanceCharge { get; }
		IQBIntType GracePeriod { get; }
		IQBBaseRef FinanceChargeAccountRef { get; }
		IQBBoolType IsAssessingForOverdueCharges { get; }
		IQBENCalculateChargesFromType CalculateChargesFrom { get; }
		IQBBoolType IsMarkedToBePrinted { get; }
	}
}
