/*
 * Pairs an item reference with a price choice for one item on a price level and converts both to
 * and from XML. ItemRef gets its own wrapper element, while the ORPriceLevelPrice part writes into
 * and reads from the same node as this object, with no element of its own.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelPerItem : IPriceLevelPerItem, IQBBase {

		private QBBaseRef _itemRef;
		private ORPriceLevelPrice _orpriceLevelPrice;
		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItem));

		internal PriceLevelPerItem(bool init) {
			if (false == init) return;
			_itemRef = new QBBaseRef(true);
			_orpriceLevelPrice = new ORPriceLevelPrice(true);
		}

		#region --- IPriceLevelPerItem Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("ItemRef")]
		public IQBBaseRef ItemRef {
			get { return _itemRef; }
		}

		[XmlElement("ORPriceLevelPrice")]
		public IORPriceLevelPrice ORPriceLevelPrice {
			get { return _orpriceLevelPrice; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			QBBaseRef _tempRef1;
			if ( null != (_tempRef1 = _itemRef) ) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("ItemRef");
				_tempRef1.ToXml(_tempNode1);
				// The ItemRef wrapper is appended only if the reference wrote children into it, so
				// an empty reference leaves no element behind.
				if (_tempNode1.HasChildNodes) {
					parent.AppendChild(_tempNode1);
				}
			}
			ORPriceLevelPrice _tempRef2;
			if ( null != (_tempRef2 = _orpriceLevelPrice) ) {
				_tempRef2.ToXml(parent);
			}
		}

		internal static PriceLevelPerItem FromXml(XmlNode node) {
			PriceLevelPerItem _tempObj = new PriceLevelPerItem(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			_tempElem = node["ItemRef"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._itemRef = QBBaseRef.FromXml(_tempNode);
			}
			// This assignment does not depend on any element lookup, since the OR type reads from
			// this same node rather than from a child.
			_tempObj._orpriceLevelPrice = Ability.QbfcNet.QbfcNet13.ORPriceLevelPrice.FromXml(node);
			return _tempObj;
		}

		#endregion
	}
}
