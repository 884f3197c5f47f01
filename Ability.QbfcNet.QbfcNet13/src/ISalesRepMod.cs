/*
 * Modify request for a sales rep, declaring every ISalesRepAdd field plus ListID and EditSequence
 * in front.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepMod : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Initial { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef SalesRepEntityRef { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
