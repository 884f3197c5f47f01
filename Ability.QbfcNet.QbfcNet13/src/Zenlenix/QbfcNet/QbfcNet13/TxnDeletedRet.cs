/*
 * Holds one deleted-transaction record made of five scalar values and converts it to and from XML
 * child elements. FromXml starts from an object whose fields are all null and fills only the
 * elements found in the node, each through SetAsString on a new wrapper. ToXml writes fields back
 * in a fixed order and skips any that are null or do not report IsSet. When built with init true,
 * all five fields start as empty wrappers that callers reach through the interface-typed
 * properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class TxnDeletedRet : ITxnDeletedRet, IQBBase
	{
		// Member variable declarations
		private QBENTxnDelTypeType _txnDelType;
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeDeleted;
		private QBStringType _refNumber;
		private ObjectType _type = new ObjectType(typeof(TxnDeletedRet));

		// Constructor
		internal TxnDeletedRet(bool init)
		{
			// With init false the fields stay null, so FromXml creates only the wrappers for
			// elements that are present. An absent element therefore stays null rather than
			// becoming an empty, unset value.
			if (!init)
			{
				return;
			}

			_txnDelType = new QBENTxnDelTypeType(true);
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeDeleted = new QBDateTimeType(true);
			_refNumber = new QBStringType(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("TxnDelType")]
		public IQBENTxnDelTypeType TxnDelType { get { return _txnDelType; } }

		[XmlElement("TxnID")]
		public IQBIDType TxnID { get { return _txnID; } }

		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

		[XmlElement("TimeDeleted")]
		public IQBDateTimeType TimeDeleted { get { return _timeDeleted; } }

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// Elements are written in this order: TxnDelType, TxnID, TimeCreated, TimeDeleted,
			// RefNumber. A field that is null, or was created but never set, produces no element.
			if (_txnDelType != null && _txnDelType.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TxnDelType");
				string outString = _txnDelType.ToXmlString();
				// If ToXmlString returns null, the element is still appended, but it is empty.
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TxnID");
				string outString = _txnID.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TimeCreated");
				string outString = _timeCreated.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_timeDeleted != null && _timeDeleted.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TimeDeleted");
				string outString = _timeDeleted.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("RefNumber");
				string outString = _refNumber.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}

		}

		// FromXml method
		internal static TxnDeletedRet FromXml(XmlNode node)
		{
			// Starts with every field null, so only elements found below fill in values.
			TxnDeletedRet obj = new TxnDeletedRet(false);
			// The indexer returns the first child element with this exact name, or null when there
			// is none; a duplicate element after the first is ignored.
			XmlNode subnode1 = node["TxnDelType"];
			if (subnode1 != null)
			{
				obj._txnDelType = new QBENTxnDelTypeType(false);
				obj._txnDelType.SetAsString(subnode1.InnerText);
			}
			XmlNode subnode2 = node["TxnID"];
			if (subnode2 != null)
			{
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(subnode2.InnerText);
			}
			XmlNode subnode3 = node["TimeCreated"];
			if (subnode3 != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(subnode3.InnerText);
			}
			XmlNode subnode4 = node["TimeDeleted"];
			if (subnode4 != null)
			{
				obj._timeDeleted = new QBDateTimeType(false);
				obj._timeDeleted.SetAsString(subnode4.InnerText);
			}
			XmlNode subnode5 = node["RefNumber"];
			if (subnode5 != null)
			{
				obj._refNumber = new QBStringType(false);
				obj._refNumber.SetAsString(subnode5.InnerText);
			}


			// Any field whose element was missing remains null, and ToXml will later skip it.
			return obj;
		}

	}

}
