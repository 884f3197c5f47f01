/*
 * Report filter whose only member is the ORReportAccountFilter wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportAccountFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORReportAccountFilter ORReportAccountFilter { get; }
	}
}
