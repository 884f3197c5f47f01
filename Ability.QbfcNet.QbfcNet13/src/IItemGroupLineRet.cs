/*
 * Group line as read back, with TotalAmount and its member lines in ItemLineRetList. Unlike
 * IInvoiceLineGroupRet, it ends with DataExtList rather than DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupLineRet : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemGroupRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef OverrideUOMSetRef { get; }
        IQBAmountType TotalAmount { get; }
        IItemLineRetList ItemLineRetList { get; }
        IDataExtList DataExtList { get; }
    }
}
