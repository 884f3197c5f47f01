using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// TxnLineID selects the group line to change, and the nested line edits apply within it.
    /// </summary>
    public interface ICreditMemoLineGroupMod : IQBBase // CreditMemoLineGroupMod
    {
		IQBIDType TxnLineID { get; } // [Required] [IDType]
		IQBBaseRef ItemGroupRef { get; } // [Optional] [ORItemGroupRef]
		IQBQuanType Quantity { get; } // [Optional] [QuanType]
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		IQBBaseRef OverrideUOMSetRef { get; } // [Optional] [ORUOMSetRef]
		ICreditMemoLineModList CreditMemoLineModList { get; } // [$0/*] [CreditMemoLineModList]
    }
}
