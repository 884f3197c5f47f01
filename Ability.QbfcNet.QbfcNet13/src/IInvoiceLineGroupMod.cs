/*
 * Edit of an existing group line identified by TxnLineID, whose member lines are edited through
 * InvoiceLineModList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceLineGroupMod : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemGroupRef { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef OverrideUOMSetRef { get; }
        IInvoiceLineModList InvoiceLineModList { get; }
    }
}
