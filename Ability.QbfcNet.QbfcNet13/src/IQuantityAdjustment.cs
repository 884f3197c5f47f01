/*
 * Inventory quantity adjustment: an ORQuantityAdjustment choice, an ORSerialLotNumber choice and a
 * site location reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQuantityAdjustment : IQBBase
	{
		IORQuantityAdjustment ORQuantityAdjustment
		{
			get;
		}

		IORSerialLotNumber ORSerialLotNumber
		{
			get;
		}

		IQBBaseRef InventorySiteLocationRef
		{
			get;
		}
	}
}
