/*
 * One line of an inventory transfer modify: every ITransferInventoryLineAdd member except
 * defMacro, same order, preceded by TxnLineID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryLineMod : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IQBBaseRef FromInventorySiteLocationRef { get; }
        IQBBaseRef ToInventorySiteLocationRef { get; }
        IQBQuanType QuantityToTransfer { get; }
        IORSerialLotNumber ORSerialLotNumber { get; }
    }
}
