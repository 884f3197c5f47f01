/*
 * Group line to add by ItemGroupRef, with description, quantity, unit, site and location, and data
 * extensions; unlike IInvoiceLineGroupAdd, it has no ServiceDate.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupLineAdd : IQBBase
    {
        IQBBaseRef ItemGroupRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IDataExtList DataExtList { get; }
    }
}
