/*
 * Adds a group item to an invoice by ItemGroupRef, with quantity, unit, service date, site and
 * location, and data extensions; no per-item lines are given here.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineGroupAdd : IQBBase
    {
        IQBBaseRef ItemGroupRef { get; }
        IQBStringType Desc { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBDateType ServiceDate { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IDataExtList DataExtList { get; }
    }
}
