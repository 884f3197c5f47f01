/*
 * Group line as read back, with its TotalAmount, IsPrintItemsInGroup flag and the invoice lines it
 * contains in InvoiceLineRetList. Desc and ServiceDate can be read here but are absent from
 * IInvoiceLineGroupMod.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineGroupRet : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemGroupRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef OverrideUOMSetRef { get; }
        IQBBoolType IsPrintItemsInGroup { get; }
        IQBAmountType TotalAmount { get; }
        IQBDateType ServiceDate { get; }
        IInvoiceLineRetList InvoiceLineRetList { get; }
        IDataExtRetList DataExtRetList { get; }
    }
}
