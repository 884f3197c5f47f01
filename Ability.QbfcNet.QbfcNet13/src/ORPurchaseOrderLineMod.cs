/*
 * Wraps an edit to a purchase order as either a single line change or a group change, with ortype
 * naming the kind. FromXml expects the element for the choice itself and decides by comparing that
 * element's name, then reads it with the matching class. ToXml writes each part that is not null
 * inside an element of its own name, adding that element only when something was written into it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORPurchaseOrderLineMod : IORPurchaseOrderLineMod, IQBBase
	{
		private PurchaseOrderLineMod		_purchaseOrderLineMod;
		private PurchaseOrderLineGroupMod	_purchaseOrderLineGroupMod;
		private ENORPurchaseOrderLineMod _orType;
		private ObjectType _type = new ObjectType(typeof(ORPurchaseOrderLineMod));

		/// <summary>
		/// init true creates both parts, so both are offered to ToXml. init false leaves both null
		/// for FromXml to fill at most one.
		/// </summary>
		internal ORPurchaseOrderLineMod(bool init)
		{
			if(!init) return;
			_purchaseOrderLineMod					= new PurchaseOrderLineMod(true);
			_purchaseOrderLineGroupMod				= new PurchaseOrderLineGroupMod(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IPurchaseOrderLineMod PurchaseOrderLineMod {...}
        [XmlElement("PurchaseOrderLineMod")]
		public IPurchaseOrderLineMod PurchaseOrderLineMod { get { return _purchaseOrderLineMod;} }
		#endregion
		#region public IPurchaseOrderLineGroupMod PurchaseOrderLineGroupMod {...}
		[XmlElement("PurchaseOrderLineGroupMod")]
		public IPurchaseOrderLineGroupMod PurchaseOrderLineGroupMod { get { return _purchaseOrderLineGroupMod;} }
		#endregion

		#region public ENORPurchaseOrderLineMod ortype {...}
		public virtual ENORPurchaseOrderLineMod ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add PurchaseOrderLineMod


			if(_purchaseOrderLineMod != null)
			{
				// The child writes into this new element. HasChildNodes then decides whether it is
				// kept, so an unused part adds no empty tag.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("PurchaseOrderLineMod");
				_purchaseOrderLineMod.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add PurchaseOrderLineGroupMod


			if(_purchaseOrderLineGroupMod != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("PurchaseOrderLineGroupMod");
				_purchaseOrderLineGroupMod.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORPurchaseOrderLineMod FromXml(System.Xml.XmlNode node)
		{
			ORPurchaseOrderLineMod ret = new ORPurchaseOrderLineMod(false);
			// If the name is neither expected value, nothing is read: both parts stay null and
			// ortype keeps its default.
			if(node.Name == "PurchaseOrderLineMod")
			{
				ret._purchaseOrderLineMod = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineMod.FromXml(node);
				ret._orType = ENORPurchaseOrderLineMod.orpolmPurchaseOrderLineMod;
			}
			if(node.Name == "PurchaseOrderLineGroupMod")
			{
				ret._purchaseOrderLineGroupMod = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineGroupMod.FromXml(node);
				ret._orType = ENORPurchaseOrderLineMod.orpolmPurchaseOrderLineGroupMod;
			}
			return ret;
		}
	}
}
