/*
 * Add request for a sales rep: initials, active flag, entity reference and returned-element list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepAdd : IQBBase
	{
		IQBStringType Initial { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef SalesRepEntityRef { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
