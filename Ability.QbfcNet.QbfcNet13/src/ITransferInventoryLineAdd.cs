/*
 * One line of an inventory transfer add: item, source and destination site locations,
 * QuantityToTransfer, ORSerialLotNumber, with defMacro first.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryLineAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBBaseRef ItemRef { get; }
        IQBBaseRef FromInventorySiteLocationRef { get; }
        IQBBaseRef ToInventorySiteLocationRef { get; }
        IQBQuanType QuantityToTransfer { get; }
        IORSerialLotNumber ORSerialLotNumber { get; }
    }
}
