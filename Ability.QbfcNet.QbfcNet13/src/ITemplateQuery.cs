/*
 * Template query whose only option is the returned-element list, with no ORListQuery filter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITemplateQuery : IQBBase
	{
        IBSTRList IncludeRetElementList { get; }
	}
}
