/*
 * Holds a data-extension target and converts it to and from XML: list data, transaction data with
 * macro, or an OtherDataExtType value. ListDataExt and TxnDataExtWithMacro write directly into the
 * parent and are parsed from the same node without wrapper elements. OtherDataExtType is carried
 * as one element whose text is the value.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORListTxnWithMacro : IORListTxnWithMacro, IQBBase
	{
		private ListDataExt _listDataExt = null;
		private TxnDataExtWithMacro _txnDataExtWithMacro = null;
		private QBENOtherDataExtTypeType _otherDataExtType;
		private ENORListTxnWithMacro _orType;

		private ObjectType _type = new ObjectType(typeof(ORListTxnWithMacro));

		internal ORListTxnWithMacro (bool init)
		{
			if (!init) return;

			_listDataExt = new ListDataExt(true);
			_txnDataExtWithMacro = new TxnDataExtWithMacro(true);
			_otherDataExtType = new QBENOtherDataExtTypeType(true);
		}

		#region IORListTxnWithMacro

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListDataExt")]	// Body
		public	IListDataExt	ListDataExt { get { return _listDataExt; } }

		[System.Xml.Serialization.XmlElement("TxnDataExtWithMacro")]	// Body
		public	ITxnDataExtWithMacro	TxnDataExtWithMacro { get { return _txnDataExtWithMacro; } }

		[System.Xml.Serialization.XmlElement("OtherDataExtType")]	// Body
		public	IQBENOtherDataExtTypeType	OtherDataExtType { get { return _otherDataExtType; } }

		public	virtual ENORListTxnWithMacro ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _listDataExt = this._listDataExt;
			if (_listDataExt != null)
				_listDataExt.ToXml(parent);

			var _txnDataExtWithMacro = this._txnDataExtWithMacro;
			if (_txnDataExtWithMacro != null)
				_txnDataExtWithMacro.ToXml(parent);

			// Skipped when null, as after FromXml found no OtherDataExtType element, or when the
			// value reports itself unset.
			if (_otherDataExtType != null && _otherDataExtType.IsSet())
			{
				var el = parent.OwnerDocument.CreateElement("OtherDataExtType");
				{
					var t = _otherDataExtType.ToXmlString();
					// A null text leaves the element empty, but the element is still appended.
					if (t != null)
						el.InnerText = t;
				}
				parent.AppendChild(el);
			}
		}

		internal static ORListTxnWithMacro FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORListTxnWithMacro(false);

			// Both parsers always run, and ortype is overwritten on each line, so it is
			// orltwmTxnDataExtWithMacro unless an OtherDataExtType element follows.
			obj._listDataExt = QbfcNet13.ListDataExt.FromXml(node); obj._orType = ENORListTxnWithMacro.orltwmListDataExt;
			obj._txnDataExtWithMacro = QbfcNet13.TxnDataExtWithMacro.FromXml(node); obj._orType = ENORListTxnWithMacro.orltwmTxnDataExtWithMacro;
			{	// OtherDataExtType
				var xmlNode = node["OtherDataExtType"];
				if (xmlNode != null)
				{
					obj._otherDataExtType = new QBENOtherDataExtTypeType(false);
					obj._otherDataExtType.SetAsString(xmlNode.InnerText);
					obj._orType = ENORListTxnWithMacro.orltwmOtherDataExtType;
				}
			}

			return obj;
		}
	}
}
