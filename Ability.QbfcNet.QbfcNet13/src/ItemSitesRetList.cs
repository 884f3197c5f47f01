using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemSitesRetList.
	/// </summary>
	public class ItemSitesRetList : QBBaseListType<IItemSitesRet>, IItemSitesRetList
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemSitesRetList"/> class.
		/// </summary>
		internal ItemSitesRetList(bool init)
		{
		}

		private ObjectType _type = new ObjectType(typeof(ItemSitesRetList));
		/// <summary>
		/// Type of this object.
		/// </summary>
		public override IObjectType Type
		{
			get
			{
				return this._type;
			}
		}

		/// <summary>
		/// Appends a new object to this list.
		/// </summary>
		public override IItemSitesRet Append()
		{
			// Append builds a fully initialised item site, adds it, and returns it for filling.
			ItemSitesRet val = new ItemSitesRet(true);
			this.Add(val);
			return val;
		}
	}
}
