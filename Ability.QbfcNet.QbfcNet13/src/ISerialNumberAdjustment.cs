/*
 * Serial number adjustment: an OR choice object plus an inventory site location reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISerialNumberAdjustment : IQBBase
	{
		IORSerialNumberAdjustment ORSerialNumberAdjustment { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
	}
}
