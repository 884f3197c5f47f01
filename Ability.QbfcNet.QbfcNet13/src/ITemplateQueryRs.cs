/*
 * Query response exposing matched templates as one ITemplateRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITemplateQueryRs : IResponse
	{
		ITemplateRetList TemplateRetList { get; }
	}
}
