using System;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// ORList element (C#), used by ORPurchaseOrderLineModList.
	/// </summary>
	public class ORPurchaseOrderLineModList :
		QBBaseListType <IORPurchaseOrderLineMod>,
		IORPurchaseOrderLineModList
	{
		/// <summary>
		/// The init flag is ignored and the list always starts empty.
		/// </summary>
		internal ORPurchaseOrderLineModList (bool init)
		{
		}

		private ObjectType _type = new ObjectType (typeof (ORPurchaseOrderLineModList));

		#region IORPurchaseOrderLineModList Members

		public override IObjectType Type			{ get { return _type; } }

		/// <summary>
		/// Appends an item to the list.
		/// </summary>
		public override IORPurchaseOrderLineMod Append ()
		{
			ORPurchaseOrderLineMod t = new ORPurchaseOrderLineMod (true);
			Add (t);
			return t;
		}

		#endregion
	}
}
