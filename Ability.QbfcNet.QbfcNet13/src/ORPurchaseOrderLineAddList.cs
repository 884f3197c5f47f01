using System;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// ORList element (C#), used by ORPurchaseOrderLineAddList.
	/// </summary>
	public class ORPurchaseOrderLineAddList :
		QBBaseListType <IORPurchaseOrderLineAdd>,
		IORPurchaseOrderLineAddList
	{
		/// <summary>
		/// The init flag is ignored; the list starts empty either way.
		/// </summary>
		internal ORPurchaseOrderLineAddList (bool init)
		{
		}

		private ObjectType _type = new ObjectType (typeof (ORPurchaseOrderLineAddList));

		#region IORPurchaseOrderLineAddList Members

		public override IObjectType Type			{ get { return _type; } }

		/// <summary>
		/// Appends an item to the list.
		/// </summary>
		public override IORPurchaseOrderLineAdd Append ()
		{
			ORPurchaseOrderLineAdd t = new ORPurchaseOrderLineAdd (true);
			Add (t);
			return t;
		}

		#endregion
	}
}
