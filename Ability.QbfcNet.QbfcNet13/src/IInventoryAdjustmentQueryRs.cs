/*
 * Query result holding a list of adjustment records, with no ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentQueryRs : IResponse
    {
        IInventoryAdjustmentRetList InventoryAdjustmentRetList { get; }
    }
}
