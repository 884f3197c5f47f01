/*
 * Entity query response whose only member is the OREntityRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEntityQueryRs : IResponse
	{
		IOREntityRetList OREntityRetList { get; }
	}
}
