/*
 * A list of returned subtotal items, built on QBBaseListType with its own type tag.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml.Serialization;

	
	public class ItemSubtotalRetList : QBBaseListType<IItemSubtotalRet>, IItemSubtotalRetList
	{
		ObjectType _type = new ObjectType(typeof(ItemSubtotalRetList));

		internal ItemSubtotalRetList(bool init)
		{
		}

		#region IItemSubtotalRetList Members

		public override IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		/// <summary>
		/// Adds a new initialized item and returns it, so the caller can fill it in place.
		/// </summary>
		public override IItemSubtotalRet Append()
		{
			ItemSubtotalRet newInst = new ItemSubtotalRet(true);
			this.Add(newInst);
			return newInst;
		}
	}

}
