/*
 * Holds two lists of enumerated values, transaction event types and operations, and converts them
 * to XML as repeated TxnEventType and TxnEventOperation elements. ToXml writes all type entries
 * before any operation entry, each as text from the matching asString. FromXml collects every
 * direct child of each name in document order through AddAsString. A list is left null when the
 * XML holds none of its elements.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object TxnEventSubscription
	public class TxnEventSubscription : ITxnEventSubscription, IQBBase
	{
		#region Private Data
		private ENTxnEventTypeList _txnEventTypeList;
		private ENTxnEventOperationList _txnEventOperationList;
		private IObjectType _type=new ObjectType(typeof(TxnEventSubscription));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// TxnEventSubscriptionList.Append uses init true, so a new entry has empty lists ready to
		/// add to; init false keeps both null for FromXml.
		/// </summary>
		internal TxnEventSubscription(bool init)
		{
			if(init==false)
				return;
			_txnEventTypeList = new ENTxnEventTypeList(true);
			_txnEventOperationList = new ENTxnEventOperationList(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("TxnEventType")]
		public IENTxnEventTypeList TxnEventTypeList
		{
			get{return _txnEventTypeList;}
		}

		[System.Xml.Serialization.XmlElement("TxnEventOperation")]
		public IENTxnEventOperationList TxnEventOperationList
		{
			get{return _txnEventOperationList;}
		}

		#endregion Properties

		#region Internal Methods
		internal void ToXml(XmlNode parent)
		{
			if(_txnEventTypeList!=null)
			{
				// Each entry becomes its own element, appended right away; two types in the list
				// give two TxnEventType elements in list order, and an empty list writes none.
				foreach(ENTxnEventType listObj in _txnEventTypeList)
				{
					XmlNode node=parent.OwnerDocument.CreateElement("TxnEventType");
					parent.AppendChild(node);
					node.AppendChild(parent.OwnerDocument.CreateTextNode(QBENTxnEventTypeType.asString(listObj)));
				}
			}
			if(_txnEventOperationList!=null)
			{
				foreach(ENTxnEventOperation listObj in _txnEventOperationList)
				{
					XmlNode node=parent.OwnerDocument.CreateElement("TxnEventOperation");
					parent.AppendChild(node);
					node.AppendChild(parent.OwnerDocument.CreateTextNode(QBENTxnEventOperationType.asString(listObj)));
				}
			}
		}
		internal static TxnEventSubscription FromXml(XmlNode node)
		{
			TxnEventSubscription ret=new TxnEventSubscription(false);
			XmlNodeList nodeListTxnEventType=node.SelectNodes("TxnEventType");
			// Count>0 keeps the field null when nothing matches, so an empty list written by ToXml
			// reads back as null rather than empty.
			if(nodeListTxnEventType!=null && nodeListTxnEventType.Count>0)
			{
				ret._txnEventTypeList=new ENTxnEventTypeList(false);
				foreach (XmlNode nodeloop in nodeListTxnEventType)
				{
					ret._txnEventTypeList.AddAsString(nodeloop.InnerText);
				}
			}
			XmlNodeList nodeListTxnEventOperation=node.SelectNodes("TxnEventOperation");
			if(nodeListTxnEventOperation!=null && nodeListTxnEventOperation.Count>0)
			{
				ret._txnEventOperationList=new ENTxnEventOperationList(false);
				foreach (XmlNode nodeloop in nodeListTxnEventOperation)
				{
					ret._txnEventOperationList.AddAsString(nodeloop.InnerText);
				}
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object TxnEventSubscription
}
