/*
 * Wage payroll item query that pairs an ORListQuery with an IncludeRetElementList; both properties
 * are get-only.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemWageQuery : IQBBase
	{
		IORListQuery ORListQuery
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
