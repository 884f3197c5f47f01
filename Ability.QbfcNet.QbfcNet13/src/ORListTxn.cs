/*
 * Holds a data-extension target and converts it to and from XML: list data, transaction data or an
 * OtherDataExtType value. ListDataExt and TxnDataExt have no wrapper element; they write into the
 * parent and are parsed from the same node. OtherDataExtType is a single element holding its value
 * as text.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORListTxn : IORListTxn, IQBBase
	{
		private ListDataExt _listDataExt = null;
		private TxnDataExt _txnDataExt = null;
		/// <summary>
		/// Null after FromXml unless an OtherDataExtType element was present; the init constructor
		/// makes it non-null.
		/// </summary>
		private QBENOtherDataExtTypeType _otherDataExtType;
		private ENORListTxn _orType;

		private ObjectType _type = new ObjectType(typeof(ORListTxn));

		internal ORListTxn (bool init)
		{
			if (!init) return;

			_listDataExt = new ListDataExt(true);
			_txnDataExt = new TxnDataExt(true);
			_otherDataExtType = new QBENOtherDataExtTypeType(true);
		}

		#region IORListTxn

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListDataExt")]	// Body
		public	IListDataExt	ListDataExt { get { return _listDataExt; } }

		[System.Xml.Serialization.XmlElement("TxnDataExt")]	// Body
		public	ITxnDataExt	TxnDataExt { get { return _txnDataExt; } }

		[System.Xml.Serialization.XmlElement("OtherDataExtType")]	// Body
		public	IQBENOtherDataExtTypeType	OtherDataExtType { get { return _otherDataExtType; } }

		public	virtual ENORListTxn ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _listDataExt = this._listDataExt;
			if (_listDataExt != null)
				_listDataExt.ToXml(parent);

			var _txnDataExt = this._txnDataExt;
			if (_txnDataExt != null)
				_txnDataExt.ToXml(parent);

			// A field left null by FromXml is skipped. It is non-null after the init
			// constructor, or after FromXml found the element.
			if (_otherDataExtType != null && _otherDataExtType.IsSet())
			{
				var el = parent.OwnerDocument.CreateElement("OtherDataExtType");
				{
					var t = _otherDataExtType.ToXmlString();
					if (t != null)
						el.InnerText = t;
				}
				parent.AppendChild(el);
			}
		}

		internal static ORListTxn FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORListTxn(false);

			// Both parsers run on every call, and each line sets ortype unconditionally, so ortype
			// ends as orltTxnDataExt unless an OtherDataExtType element is found below.
			obj._listDataExt = QbfcNet13.ListDataExt.FromXml(node); obj._orType = ENORListTxn.orltListDataExt;
			obj._txnDataExt = QbfcNet13.TxnDataExt.FromXml(node); obj._orType = ENORListTxn.orltTxnDataExt;
			{	// OtherDataExtType
				var xmlNode = node["OtherDataExtType"];
				if (xmlNode != null)
				{
					obj._otherDataExtType = new QBENOtherDataExtTypeType(false);
					obj._otherDataExtType.SetAsString(xmlNode.InnerText);
					obj._orType = ENORListTxn.orltOtherDataExtType;
				}
			}

			return obj;
		}
	}
}
