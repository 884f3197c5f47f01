/*
 * Wrapper whose only member is the OREntityFilter choice object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEntityFilter : IQBBase
	{
		IOREntityFilter OREntityFilter { get; }
	}
}
