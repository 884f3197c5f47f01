/*
 * Adjustment add response with the resulting IInventoryAdjustmentRet plus an IErrorRecovery
 * object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IInventoryAdjustmentAddRs : IResponse
	{
		IInventoryAdjustmentRet InventoryAdjustmentRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
