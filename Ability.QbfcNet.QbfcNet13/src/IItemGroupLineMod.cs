/*
 * Edit of an existing group line by TxnLineID, with member lines edited through ItemLineModList
 * rather than InvoiceLineModList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupLineMod : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemGroupRef { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
        IQBBaseRef OverrideUOMSetRef { get; }
        IItemLineModList ItemLineModList { get; }
    }
}
