/*
 * Add request for a wage payroll item. The properties have no setters, so callers set values
 * through the wrapper objects the getters return.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemWageAdd : IQBBase
	{
		IQBStringType Name
		{
			get;
		}

		IQBBoolType IsActive
		{
			get;
		}

		IQBENWageTypeType WageType
		{
			get;
		}

		IQBBaseRef ExpenseAccountRef
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
