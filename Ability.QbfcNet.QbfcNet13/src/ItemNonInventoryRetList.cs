using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Typed list of returned non-inventory items, used by the search reply.
	/// </summary>
	public class ItemNonInventoryRetList : QBBaseListType<IItemNonInventoryRet>, IItemNonInventoryRetList
	{

		/// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		public override IObjectType Type { get { return this._type; } }

		/// <summary>
		/// The flag is ignored, and the list always starts empty.
		/// </summary>
		internal ItemNonInventoryRetList(bool init){}

		/// <summary>
		/// Adds a new item whose own fields are initialised with placeholders, then returns that
		/// same instance so the caller can fill it in.
		/// </summary>
		public override IItemNonInventoryRet Append()
		{
			ItemNonInventoryRet itemNonInventoryRet = new ItemNonInventoryRet(true);
			this.Add(itemNonInventoryRet as IItemNonInventoryRet);
			return itemNonInventoryRet;
		}

		#region fields
		private ObjectType _type = new ObjectType(typeof(ItemNonInventoryRetList));
		#endregion
	}
}
