/*
 * Holds either one purchase-order line to add or a group of lines to add, and converts it to and
 * from XML. FromXml is given the choice element itself and picks the branch from that node's own
 * name, passing the same node on to the matching reader. ToXml wraps each non-null part in an
 * element named after it and keeps the wrapper only if the part wrote something into it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORPurchaseOrderLineAdd : IORPurchaseOrderLineAdd, IQBBase
	{
		private PurchaseOrderLineAdd		_purchaseOrderLineAdd;
		private PurchaseOrderLineGroupAdd	_purchaseOrderLineGroupAdd;
		private ENORPurchaseOrderLineAdd _orType;
		private ObjectType _type = new ObjectType(typeof(ORPurchaseOrderLineAdd));

		/// <summary>
		/// With init true both parts exist, so ToXml visits both and relies on the empty-wrapper
		/// test to drop the one left untouched.
		/// </summary>
		internal ORPurchaseOrderLineAdd(bool init)
		{
			if(!init) return;
			_purchaseOrderLineAdd					= new PurchaseOrderLineAdd(true);
			_purchaseOrderLineGroupAdd				= new PurchaseOrderLineGroupAdd(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IPurchaseOrderLineAdd PurchaseOrderLineAdd {...}
        [XmlElement("PurchaseOrderLineAdd")]
		public IPurchaseOrderLineAdd PurchaseOrderLineAdd { get { return _purchaseOrderLineAdd;} }
		#endregion
		#region public IPurchaseOrderLineGroupAdd PurchaseOrderLineGroupAdd {...}
		[XmlElement("PurchaseOrderLineGroupAdd")]
		public IPurchaseOrderLineGroupAdd PurchaseOrderLineGroupAdd { get { return _purchaseOrderLineGroupAdd;} }
		#endregion

		#region public ENORPurchaseOrderLineAdd ortype {...}
		public virtual ENORPurchaseOrderLineAdd ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add PurchaseOrderLineAdd


			if(_purchaseOrderLineAdd != null)
			{
				// The wrapper is made first so the line writes its elements inside it. A line that
				// writes nothing leaves no empty element in parent.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("PurchaseOrderLineAdd");
				_purchaseOrderLineAdd.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add PurchaseOrderLineGroupAdd


			if(_purchaseOrderLineGroupAdd != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("PurchaseOrderLineGroupAdd");
				_purchaseOrderLineGroupAdd.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORPurchaseOrderLineAdd FromXml(System.Xml.XmlNode node)
		{
			ORPurchaseOrderLineAdd ret = new ORPurchaseOrderLineAdd(false);
			// Only one of the two name tests can match. A node with any other name returns an
			// instance with both parts null and ortype at the enum's default.
			if(node.Name == "PurchaseOrderLineAdd")
			{
				ret._purchaseOrderLineAdd = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineAdd.FromXml(node);
				ret._orType = ENORPurchaseOrderLineAdd.orpolaPurchaseOrderLineAdd;
			}
			if(node.Name == "PurchaseOrderLineGroupAdd")
			{
				ret._purchaseOrderLineGroupAdd = Ability.QbfcNet.QbfcNet13.PurchaseOrderLineGroupAdd.FromXml(node);
				ret._orType = ENORPurchaseOrderLineAdd.orpolaPurchaseOrderLineGroupAdd;
			}
			return ret;
		}
	}
}
