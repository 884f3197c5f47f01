using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemServiceRetList.
	/// </summary>
	public class ItemServiceRetList : QBBaseListType<IItemServiceRet>, IItemServiceRetList
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemServiceRetList"/> class.
		/// </summary>
		internal ItemServiceRetList(bool init)
		{
		}

		private ObjectType _type = new ObjectType(typeof(ItemServiceRetList));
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
		public override IItemServiceRet Append()
		{
			// Append creates a fully initialised item, adds it, and returns it so the caller can
			// fill it in place.
			ItemServiceRet val = new ItemServiceRet(true);
			this.Add(val);
			return val;
		}
	}
}
