/*
 * One data row with a rowNumber, its RowData and a column data list.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataRow : IQBBase {
		IQBIntType rowNumber { get; }
		IRowData RowData { get; }
		IColDataList ColDataList { get; }
	}
}
