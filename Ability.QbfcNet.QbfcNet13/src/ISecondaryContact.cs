/*
 * Secondary contact: a name, a value and a Relation enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISecondaryContact : IQBBase
	{
		IQBStringType ContactName { get; }
		IQBStringType ContactValue { get; }
		IQBENRelationType Relation { get; }
	}
}
