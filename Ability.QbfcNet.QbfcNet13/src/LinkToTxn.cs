/*
 * Holds a pair of transaction identifiers, TxnID and TxnLineID, and moves them between an object
 * and XML child elements: FromXml reads them from a node's first matching children, the getters
 * expose them, and ToXml writes them back under a parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class LinkToTxn : ILinkToTxn, IQBBase
	{
		#region Private Member Variables

		private QBIDType _txnID;
		private QBIDType _txnLineID;

		private ObjectType _type = new ObjectType(typeof(LinkToTxn));

		#endregion

		#region Constructors

		/// <summary>
		/// With init false both IDs stay null, so FromXml can fill only those present; with init
		/// true both are created.
		/// </summary>
		internal LinkToTxn(bool init)
		{
			if (!init) return;

			_txnID = new QBIDType(true);
			_txnLineID = new QBIDType(true);
		}

		#endregion

		#region ILinkToTxn Interface

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("TxnID")] 
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		[XmlElement("TxnLineID")] 
		public IQBIDType TxnLineID
		{
			get { return _txnLineID; }
		}

		#endregion

		#region Serialize/DeSerialize

		/// <summary>
		/// Writes TxnID before TxnLineID, and skips any unset one. A field left null by FromXml
		/// is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_txnID != null && _txnID.IsSet())
			{
				// parent must sit inside a document, because OwnerDocument of an XmlDocument
				// itself is null.
				XmlElement TxnIDXmlElem = parent.OwnerDocument.CreateElement("TxnID");
				String TxnIDInnerText = _txnID.ToXmlString();
				if (TxnIDInnerText != null) TxnIDXmlElem.InnerText = TxnIDInnerText;
				parent.AppendChild(TxnIDXmlElem);
			}

			if (_txnLineID != null && _txnLineID.IsSet())
			{
				XmlElement TxnLineIDXmlElem = parent.OwnerDocument.CreateElement("TxnLineID");
				String TxnLineIDInnerText = _txnLineID.ToXmlString();
				if (TxnLineIDInnerText != null) TxnLineIDXmlElem.InnerText = TxnLineIDInnerText;
				parent.AppendChild(TxnLineIDXmlElem);
			}
		}

		/// <summary>
		/// An absent element leaves its field null and the getter then returns null; a node with
		/// neither child yields an instance with both fields null, which ToXml writes as nothing.
		/// </summary>
		internal static LinkToTxn FromXml(XmlNode node)
		{
			LinkToTxn obj = new LinkToTxn(false);
			XmlElement TxnIDNode = node["TxnID"];
			XmlElement TxnLineIDNode = node["TxnLineID"];

			if (TxnIDNode != null)
			{
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(TxnIDNode.InnerText);
			}

			if (TxnLineIDNode != null)
			{
				obj._txnLineID = new QBIDType(false);
				obj._txnLineID.SetAsString(TxnLineIDNode.InnerText);
			}

			return obj;
		}

		#endregion
	}
}
