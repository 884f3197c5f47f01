using System;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// ORList element (C#), used by ORPurchaseOrderLineRetList.
	/// </summary>
	public class ORPurchaseOrderLineRetList :
		QBBaseListType <IORPurchaseOrderLineRet>,
		IORPurchaseOrderLineRetList
	{
		/// <summary>
		/// The init flag is ignored; the list starts empty.
		/// </summary>
		internal ORPurchaseOrderLineRetList (bool init)
		{
		}

		private ObjectType _type = new ObjectType (typeof (ORPurchaseOrderLineRetList));

		#region IORPurchaseOrderLineRetList Members

		public override IObjectType Type			{ get { return _type; } }

		/// <summary>
		/// Appends an item to the list.
		/// </summary>
		public override IORPurchaseOrderLineRet Append ()
		{
			ORPurchaseOrderLineRet t = new ORPurchaseOrderLineRet (true);
			Add (t);
			return t;
		}

		#endregion
	}
}
