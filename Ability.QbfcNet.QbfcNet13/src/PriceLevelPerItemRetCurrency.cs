/*
 * Groups a list of PriceLevelPerItemRet entries with a currency reference and moves both between
 * objects and XML. Each list entry becomes its own PriceLevelPerItemRet child element directly
 * under the parent, and the currency goes into a CurrencyRef wrapper that is kept only if
 * non-empty. On reading, the list is created only when at least one entry element exists, so a
 * node with none leaves it null.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelPerItemRetCurrency : IPriceLevelPerItemRetCurrency, IQBBase {

		private PriceLevelPerItemRetList _priceLevelPerItemRetList;
		private QBBaseRef _currencyRef;
		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItemRetCurrency));

		internal PriceLevelPerItemRetCurrency(bool init) {
			if (false == init) return;
			_priceLevelPerItemRetList = new PriceLevelPerItemRetList(true);
			_currencyRef = new QBBaseRef(true);
		}

		#region --- IPriceLevelPerItemRetCurrency Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("PriceLevelPerItemRet")]
		public IPriceLevelPerItemRetList PriceLevelPerItemRetList {
			get { return _priceLevelPerItemRetList; }
		}

		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef {
			get { return _currencyRef; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			PriceLevelPerItemRetList _tempList1;
			if ( null != (_tempList1 = _priceLevelPerItemRetList) ) {
				foreach(PriceLevelPerItemRet _loopObj in _tempList1) {
					XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("PriceLevelPerItemRet");
					// Each item element is appended before the item fills it, so an item that
					// writes nothing still leaves an empty PriceLevelPerItemRet element, unlike
					// the CurrencyRef check below.
					parent.AppendChild(_tempNode1);
					_loopObj.ToXml(_tempNode1);
				}
			}
			QBBaseRef _tempRef1;
			if ( null != (_tempRef1 = _currencyRef) ) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("CurrencyRef");
				_tempRef1.ToXml(_tempNode1);
				if (_tempNode1.HasChildNodes) {
					parent.AppendChild(_tempNode1);
				}
			}
		}

		internal static PriceLevelPerItemRetCurrency FromXml(XmlNode node) {
			PriceLevelPerItemRetCurrency _tempObj = new PriceLevelPerItemRetCurrency(false);
			XmlNodeList _tempNodeList;
			XmlNode _tempNode;
			// SelectNodes with this relative path matches direct children only, in document order;
			// two such children yield a list of two entries in the same order.
			_tempNodeList = node.SelectNodes("PriceLevelPerItemRet");
			if (_tempNodeList != null && _tempNodeList.Count > 0) {
				_tempObj._priceLevelPerItemRetList = new PriceLevelPerItemRetList(false);
				foreach( XmlNode _loopNode in _tempNodeList ) {
					_tempObj._priceLevelPerItemRetList.Add(PriceLevelPerItemRet.FromXml(_loopNode));
				}
			}
			XmlElement _tempElem;
			_tempElem = node["CurrencyRef"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._currencyRef = QBBaseRef.FromXml(_tempNode);
			}
			return _tempObj;
		}

		#endregion
	}
}
