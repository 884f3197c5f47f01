/*
 * Report period given by the FromReportDate and ToReportDate date wrappers.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportPeriod : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBDateType FromReportDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ToReportDate { get; }
	}
}
