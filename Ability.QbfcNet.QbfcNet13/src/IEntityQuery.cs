/*
 * Entity query built on IIteratorRq as well as IQBBase, with a list filter and element selection.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEntityQuery : IIteratorRq, IQBBase
	{
		IORListQuery ORListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
