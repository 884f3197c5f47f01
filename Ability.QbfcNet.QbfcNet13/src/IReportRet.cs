/*
 * Returned report carrying title, subtitle and basis, row, column and column-title-row counts,
 * column descriptions in ColDescList, and the body in ReportData.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType ReportTitle { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType ReportSubtitle { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENReportBasisType ReportBasis { get; }
		
		/// <summary>
		/// The three counts are separate IQBIntType wrappers; nothing in this interface ties them
		/// to the sizes of ColDescList or ReportData.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBIntType NumRows { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBIntType NumColumns { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBIntType NumColTitleRows { get; }
		
		Ability.QbfcNet.QbfcNet13.IColDescList ColDescList { get; }
		
		Ability.QbfcNet.QbfcNet13.IReportData ReportData { get; }
	}
}
