/*
 * Contact entry made of a name string, a value string and a Relation enum.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPrimaryContact : IQBBase
	{
		IQBStringType ContactName
		{
			get;
		}

		IQBStringType ContactValue
		{
			get;
		}

		IQBENRelationType Relation
		{
			get;
		}
	}
}
