/*
 * A list of returned inventory-assembly items whose Append adds a new item and hands it back.
 */
using System;


namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryAssemblyRetList : QBBaseListType<IItemInventoryAssemblyRet>, IItemInventoryAssemblyRetList
	{
		private ObjectType _type = new ObjectType( typeof( ItemInventoryAssemblyRetList ));


		// construction
		internal ItemInventoryAssemblyRetList( bool init )
		{
		}

		// IQBBase
		public override IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Creates the item with init true and adds it before returning, so callers fill it in
		/// place.
		/// </summary>
		public override IItemInventoryAssemblyRet Append() {
			ItemInventoryAssemblyRet returnObj = new ItemInventoryAssemblyRet( true );
			Add( returnObj );
			return returnObj;
		}

	}
}
