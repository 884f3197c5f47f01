/*
 * Wraps a purchase order line that is either a single line or a line group, and converts it to and
 * from XML. FromXml decides the branch from the name of the node it receives rather than from that
 * node's children, and hands the whole node to the matching type's FromXml. ToXml writes each
 * non-null branch into its own wrapper element. It attaches the wrapper only when the branch
 * produced content.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORPurchaseOrderLineRet.
	/// </summary>
	public class ORPurchaseOrderLineRet : IORPurchaseOrderLineRet, IQBBase
	{
		/// <summary>
		/// init true builds both a line and a group; FromXml passes false so that only the branch
		/// matching the node name is created.
		/// </summary>
		internal ORPurchaseOrderLineRet (bool init)
		{
			if (!init) return;
			_purchaseOrderLineRet = new PurchaseOrderLineRet (true);
			_purchaseOrderLineGroupRet = new PurchaseOrderLineGroupRet (true);
		}

		private PurchaseOrderLineRet
			_purchaseOrderLineRet;
		private PurchaseOrderLineGroupRet
			_purchaseOrderLineGroupRet;
		
		private ENORPurchaseOrderLineRet
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORPurchaseOrderLineRet));

		#region IORPurchaseOrderLineRet Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "PurchaseOrderLineRet". (Get only.)
		/// </summary>
		[XmlElement ("PurchaseOrderLineRet")]
		public IPurchaseOrderLineRet PurchaseOrderLineRet					{ get { return _purchaseOrderLineRet; } }
		/// <summary>
		/// "PurchaseOrderLineGroupRet". (Get only.)
		/// </summary>
		[XmlElement ("PurchaseOrderLineGroupRet")]
		public IPurchaseOrderLineGroupRet PurchaseOrderLineGroupRet					{ get { return _purchaseOrderLineGroupRet; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORPurchaseOrderLineRet.orpolrPurchaseOrderLineRet</c> or    <c>ENORPurchaseOrderLineRet.orpolrPurchaseOrderLineGroupRet</c></returns>
		/// </summary>
		public virtual		ENORPurchaseOrderLineRet			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			{
			PurchaseOrderLineRet o;
			o = _purchaseOrderLineRet;
			if (o != null)
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("PurchaseOrderLineRet");
				o.ToXml (el);
				// Appending only when child nodes exist keeps out of the output any branch whose
				// ToXml wrote nothing.
				if (el.HasChildNodes)
					parent.AppendChild (el);
			}
			}
			{
			PurchaseOrderLineGroupRet o;
			o = _purchaseOrderLineGroupRet;
			if (o != null)
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("PurchaseOrderLineGroupRet");
				o.ToXml (el);
				if (el.HasChildNodes)
					parent.AppendChild (el);
			}
			}
		}

		internal static ORPurchaseOrderLineRet 				FromXml					(XmlNode node)
		{
			ORPurchaseOrderLineRet t = new ORPurchaseOrderLineRet (false);
			{
				// A node named PurchaseOrderLineGroupRet skips this block. A node with any other
				// name matches neither block, which leaves both branches null and ortype at the
				// enum's default.
				if (node.Name == "PurchaseOrderLineRet") {
				t._purchaseOrderLineRet = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineRet.FromXml (node);
				t._orType = ENORPurchaseOrderLineRet.orpolrPurchaseOrderLineRet; }
			}
			{
				if (node.Name == "PurchaseOrderLineGroupRet") {
				t._purchaseOrderLineGroupRet = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineGroupRet.FromXml (node);
				t._orType = ENORPurchaseOrderLineRet.orpolrPurchaseOrderLineGroupRet; }
			}
			return t;
		}
	}
}
