/*
 * Edit of one invoice line identified by TxnLineID. It mirrors IInvoiceLineAdd but adds
 * OverrideUOMSetRef and drops defMacro, IsTaxable, LinkToTxn and DataExtList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineMod : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        /// <summary>
        /// Present on the edit and return lines but not on IInvoiceLineAdd.
        /// </summary>
        IQBBaseRef OverrideUOMSetRef { get; }
        IORRatePriceLevel ORRatePriceLevel { get; }
        IQBBaseRef ClassRef { get; }
        IQBAmountType Amount { get; }
        IQBAmountType TaxAmount { get; }
        IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IORSerialLotNumber ORSerialLotNumber { get; }
        IQBDateType ServiceDate { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IQBBaseRef OverrideItemAccountRef { get; }
        IQBStringType Other1 { get; }
        IQBStringType Other2 { get; }
    }
}
