/*
 * Report body whose rows are reached only through ORReportDataList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportData : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORReportDataList ORReportDataList { get; }
	}
}
