/*
 * Returned inventory transfer line: same members as ITransferInventoryLineMod, except that
 * QuantityTransferred takes the place of QuantityToTransfer.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryLineRet : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IQBBaseRef FromInventorySiteLocationRef { get; }
        IQBBaseRef ToInventorySiteLocationRef { get; }
        IQBQuanType QuantityTransferred { get; }
        IORSerialLotNumber ORSerialLotNumber { get; }
    }
}
