/*
 * Report filter whose only member is the ORReportItemFilter wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportItemFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORReportItemFilter ORReportItemFilter { get; }
	}
}
