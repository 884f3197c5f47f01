/*
 * Carries the four scalar values of a transaction event (type, operation, ID and reference number)
 * and converts them to and from flat XML child elements. ToXml writes each value that exists and
 * reports IsSet, in the order TxnEventType, TxnEventOperation, TxnID, RefNumber. FromXml creates a
 * wrapper only for elements it finds and hands their text to SetAsString. Conversion between text
 * and typed values happens in the wrapper types, not here.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object TxnEvent
	public class TxnEvent : ITxnEvent, IQBBase
	{
		#region Private Data
		private IQBENTxnEventTypeType _txnEventType;
		private IQBENTxnEventOperationType _txnEventOperation;
		private IQBIDType _txnID;
		private IQBStringType _refNumber;
		private IObjectType _type=new ObjectType(typeof(TxnEvent));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// With init false all four fields stay null. A field left null by FromXml is skipped.
		/// </summary>
		internal TxnEvent(bool init)
		{
			if(init==false)
				return;
			// init true gives each field an empty wrapper, so callers can set values through the
			// properties before calling ToXml.
			_txnEventType = new QBENTxnEventTypeType(true);
			_txnEventOperation = new QBENTxnEventOperationType(true);
			_txnID = new QBIDType(true);
			_refNumber = new QBStringType(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("TxnEventType")]
		public IQBENTxnEventTypeType TxnEventType
		{
			get{return _txnEventType;}
		}

		[System.Xml.Serialization.XmlElement("TxnEventOperation")]
		public IQBENTxnEventOperationType TxnEventOperation
		{
			get{return _txnEventOperation;}
		}

		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get{return _txnID;}
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get{return _refNumber;}
		}

		#endregion Properties

		#region Internal Methods
		/// <summary>
		/// Elements come out in this fixed order regardless of the order in which the fields were
		/// set, so reordering these blocks changes the output sequence.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A field that exists but was never set writes nothing, so an instance made with init
			// true and left untouched adds no children.
			if(_txnEventType != null && _txnEventType.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TxnEventType");
				string tmpStr;
				tmpStr=(_txnEventType as QBENTxnEventTypeType).ToXmlString();
				// A null string from ToXmlString still produces the element, just with no text.
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_txnEventOperation != null && _txnEventOperation.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TxnEventOperation");
				string tmpStr;
				tmpStr=(_txnEventOperation as QBENTxnEventOperationType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_txnID != null && _txnID.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TxnID");
				string tmpStr;
				tmpStr=(_txnID as QBIDType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_refNumber != null && _refNumber.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("RefNumber");
				string tmpStr;
				tmpStr=(_refNumber as QBStringType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
		}
		internal static TxnEvent FromXml(XmlNode node)
		{
			TxnEvent ret=new TxnEvent(false);
			// The indexer returns only the first direct child with that name; a repeated
			// TxnEventType element is ignored.
			XmlElement elementTxnEventType=node["TxnEventType"];
			if (elementTxnEventType!=null)
			{
				// The wrapper is built with init false and filled from the text, so the presence
				// of the element alone decides that the field is non-null.
				ret._txnEventType=new QBENTxnEventTypeType(false);
				(ret._txnEventType as QBENTxnEventTypeType).SetAsString(elementTxnEventType.InnerText);
			}
			XmlElement elementTxnEventOperation=node["TxnEventOperation"];
			if (elementTxnEventOperation!=null)
			{
				ret._txnEventOperation=new QBENTxnEventOperationType(false);
				(ret._txnEventOperation as QBENTxnEventOperationType).SetAsString(elementTxnEventOperation.InnerText);
			}
			XmlElement elementTxnID=node["TxnID"];
			if (elementTxnID!=null)
			{
				ret._txnID=new QBIDType(false);
				(ret._txnID as QBIDType).SetAsString(elementTxnID.InnerText);
			}
			XmlElement elementRefNumber=node["RefNumber"];
			if (elementRefNumber!=null)
			{
				ret._refNumber=new QBStringType(false);
				(ret._refNumber as QBStringType).SetAsString(elementRefNumber.InnerText);
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object TxnEvent
}
