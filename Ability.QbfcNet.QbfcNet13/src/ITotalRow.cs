/*
 * One total row of report data: rowNumber, RowData and a ColDataList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITotalRow : IQBBase
    {
        IQBIntType rowNumber { get; }
        IRowData RowData { get; }
        IColDataList ColDataList { get; }
    }
}
