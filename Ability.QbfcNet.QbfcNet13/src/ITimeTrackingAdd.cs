/*
 * Add request for a time tracking entry: defMacro, date, entity, customer, service item, rate,
 * duration, class, payroll wage item, notes, billable status, IsBillable flag, external GUID and
 * returned-element list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingAdd : IQBBase
	{
		IQBStringType defMacro { get; }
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
		IQBBoolType IsBillable { get; }
		IQBGUIDType ExternalGUID { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
