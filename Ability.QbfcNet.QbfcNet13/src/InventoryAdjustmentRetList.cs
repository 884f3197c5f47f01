/*
 * Typed list of inventory-adjustment records, whose Append creates a record, adds it and returns
 * it for the caller to fill.
 */
using System;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// List of InQB InventoryAdjustmentRet objects.
	/// </summary>
	public class InventoryAdjustmentRetList : QBBaseListType<IInventoryAdjustmentRet>, IInventoryAdjustmentRetList
	{
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentRetList));
		#region Constructors
		internal InventoryAdjustmentRetList(bool init)
		{
		}
		#endregion
		
		#region IInventoryAdjustmentRetList Members
		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		
		public override IInventoryAdjustmentRet Append()
		{
			// init true gives the new record empty holders, so its getters can be filled right
			// away.
			InventoryAdjustmentRet newObject = new InventoryAdjustmentRet(true);
			this.Add((IInventoryAdjustmentRet)newObject);
			return newObject;
		}
		#endregion
	}
}
