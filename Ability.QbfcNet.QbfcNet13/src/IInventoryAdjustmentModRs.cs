/*
 * Result of an adjustment edit: the adjustment record plus ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentModRs : IResponse
    {
        IInventoryAdjustmentRet InventoryAdjustmentRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
