/*
 * Subtotal report row: a rowNumber, row data and a list of column data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISubtotalRow : IQBBase
	{
		IQBIntType rowNumber { get; }
		IRowData RowData { get; }
		IColDataList ColDataList { get; }
	}
}
