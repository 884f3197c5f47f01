/*
 * Pairs an item reference with a custom-price choice for one returned price-level entry and
 * converts both to and from XML. The reference is nested in an ItemRef element, while
 * ORORCustomPrice reads and writes directly on this object's own node.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelPerItemRet : IPriceLevelPerItemRet, IQBBase {

		private QBBaseRef _itemRef;
		private ORORCustomPrice _ororcustomPrice;
		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItemRet));

		internal PriceLevelPerItemRet(bool init) {
			if (false == init) return;
			_itemRef = new QBBaseRef(true);
			_ororcustomPrice = new ORORCustomPrice(true);
		}

		#region --- IPriceLevelPerItemRet Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("ItemRef")]
		public IQBBaseRef ItemRef {
			get { return _itemRef; }
		}

		[XmlElement("ORORCustomPrice")]
		public IORORCustomPrice ORORCustomPrice {
			get { return _ororcustomPrice; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			QBBaseRef _tempRef1;
			if ( null != (_tempRef1 = _itemRef) ) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("ItemRef");
				_tempRef1.ToXml(_tempNode1);
				// Only a reference that produced child nodes is kept; an empty ItemRef element is
				// discarded.
				if (_tempNode1.HasChildNodes) {
					parent.AppendChild(_tempNode1);
				}
			}
			ORORCustomPrice _tempRef2;
			if ( null != (_tempRef2 = _ororcustomPrice) ) {
				_tempRef2.ToXml(parent);
			}
		}

		internal static PriceLevelPerItemRet FromXml(XmlNode node) {
			PriceLevelPerItemRet _tempObj = new PriceLevelPerItemRet(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			_tempElem = node["ItemRef"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._itemRef = QBBaseRef.FromXml(_tempNode);
			}
			// Assigned from the same node with no element check, so this field is set even when
			// ItemRef is absent.
			_tempObj._ororcustomPrice = Ability.QbfcNet.QbfcNet13.ORORCustomPrice.FromXml(node);
			return _tempObj;
		}

		#endregion
	}
}
