/*
 * One invoice line to add, naming an item with description, quantity, unit, class, amounts, site
 * and location, service date, tax code, custom fields and data extensions.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBBaseRef ItemRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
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
        IQBBoolType IsTaxable { get; }
        IQBBaseRef OverrideItemAccountRef { get; }
        IQBStringType Other1 { get; }
        IQBStringType Other2 { get; }
        /// <summary>
        /// A single ILinkToTxn per line, unlike the IBSTRList of transaction IDs on IInvoiceAdd.
        /// </summary>
        ILinkToTxn LinkToTxn { get; }
        IDataExtList DataExtList { get; }
    }
}
