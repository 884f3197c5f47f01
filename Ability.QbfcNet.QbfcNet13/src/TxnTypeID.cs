/*
 * Pairs a transaction type with a transaction ID and converts the pair to and from XML child
 * elements named TxnType and TxnID. ToXml writes each value only when its wrapper exists and is
 * set, TxnType first. FromXml creates a wrapper only for elements that are present and passes
 * their text to SetAsString.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object TxnTypeID
	public class TxnTypeID : ITxnTypeID, IQBBase
	{
		#region Private Data
		private IQBENTxnTypeType _txnType;
		private IQBIDType _txnID;
		private IObjectType _type=new ObjectType(typeof(TxnTypeID));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// With init false both fields stay null until FromXml sets them. A field left null by
		/// FromXml is skipped.
		/// </summary>
		internal TxnTypeID(bool init)
		{
			if(init==false)
				return;
			_txnType = new QBENTxnTypeType(true);
			_txnID = new QBIDType(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("TxnType")]
		public IQBENTxnTypeType TxnType
		{
			get{return _txnType;}
		}

		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get{return _txnID;}
		}

		#endregion Properties

		#region Internal Methods
		internal void ToXml(XmlNode parent)
		{
			// An untouched instance made with init true writes no children, since the wrappers
			// exist but are not set.
			if(_txnType != null && _txnType.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TxnType");
				string tmpStr;
				tmpStr=(_txnType as QBENTxnTypeType).ToXmlString();
				// If ToXmlString gives null, the element is still appended, but empty.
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
		}
		internal static TxnTypeID FromXml(XmlNode node)
		{
			TxnTypeID ret=new TxnTypeID(false);
			// Only the first direct TxnType child is read; a missing one leaves the field null,
			// and ToXml will then skip it.
			XmlElement elementTxnType=node["TxnType"];
			if (elementTxnType!=null)
			{
				ret._txnType=new QBENTxnTypeType(false);
				(ret._txnType as QBENTxnTypeType).SetAsString(elementTxnType.InnerText);
			}
			XmlElement elementTxnID=node["TxnID"];
			if (elementTxnID!=null)
			{
				ret._txnID=new QBIDType(false);
				(ret._txnID as QBIDType).SetAsString(elementTxnID.InnerText);
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object TxnTypeID
}
