/*
 * Report filter whose only member is the ORReportEntityFilter wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportEntityFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORReportEntityFilter ORReportEntityFilter { get; }
	}
}
