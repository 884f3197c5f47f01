/*
 * Modify request for a time tracking entry: ITimeTrackingAdd's fields without defMacro, IsBillable
 * and ExternalGUID, with TxnID and EditSequence added in front.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef EntityRef { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ItemServiceRef { get; }
		IQBPriceType Rate { get; }
		IQBTimeIntervalType Duration { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef PayrollItemWageRef { get; }
		IQBStringType Notes { get; }
		IQBENBillableStatusType BillableStatus { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
