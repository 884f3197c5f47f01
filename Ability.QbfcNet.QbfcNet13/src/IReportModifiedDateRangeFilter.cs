/*
 * Report filter bounded by the FromReportModifiedDate and ToReportModifiedDate date wrappers.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportModifiedDateRangeFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBDateType FromReportModifiedDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ToReportModifiedDate { get; }
	}
}
