/*
 * Invoice line as read back. It has the edit fields except OptionForPriceRuleConflict and
 * OverrideItemAccountRef, exposes ORRate in place of ORRatePriceLevel, and adds IsTaxable and
 * DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineRet : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef OverrideUOMSetRef { get; }
        IORRate ORRate { get; }
        IQBBaseRef ClassRef { get; }
        IQBAmountType Amount { get; }
        IQBAmountType TaxAmount { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IORSerialLotNumber ORSerialLotNumber { get; }
        IQBDateType ServiceDate { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        /// <summary>
        /// IsTaxable can be read here and set on IInvoiceLineAdd, but IInvoiceLineMod has no such
        /// member.
        /// </summary>
        IQBBoolType IsTaxable { get; }
        IQBStringType Other1 { get; }
        IQBStringType Other2 { get; }
        IDataExtRetList DataExtRetList { get; }
    }
}
