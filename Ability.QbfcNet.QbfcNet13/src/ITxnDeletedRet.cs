/*
 * One deleted transaction: delete type, TxnID, creation and deletion times, and reference number.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDeletedRet : IQBBase
    {
        IQBENTxnDelTypeType TxnDelType { get; }
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeDeleted { get; }
        IQBStringType RefNumber { get; }
    }
}
