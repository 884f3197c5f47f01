using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>A reference to an updated transaction in QuickBooks.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v8.0, merged ORTxnNoAccountModify and ORTxnNoAccountQuery into ORTxnNoAccountQuery.</para>
	///</summary>
	public class ORTxnNoAccountQuery: IORTxnNoAccountQuery, IQBBase
	{
		/// <summary>
		/// Each branch is held in its own field. ToXml writes every non-null branch, in field
		/// order.
		/// </summary>
		BSTRList _txnIDList;
		BSTRList _refNumberList;
		BSTRList _refNumberCaseSensitiveList;
		TxnFilterNoAccount _txnFilterNoAccount;
		ENORTxnNoAccountQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORTxnNoAccountQuery));
		/// <summary>
		/// With init false the fields stay null, so FromXml allocates only the branches present.
		/// </summary>
		internal ORTxnNoAccountQuery(bool init)
		{
			if( !init )
				return;

			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_txnFilterNoAccount = new TxnFilterNoAccount(true);
		}
		///<summary>
		///The type of this class.
		///</summary>
		public IObjectType Type { get { return _type; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to modify or delete the resulting list.
		///</summary>
		[XmlElement("TxnID")]
		public IBSTRList TxnIDList { get { return _txnIDList; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to modify or delete the resulting list.
		///</summary>
		[XmlElement("RefNumber")]
		public IBSTRList RefNumberList { get { return _refNumberList; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to modify or delete the resulting list.
		///</summary>
		[XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList { get { return _refNumberCaseSensitiveList; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under TxnFilterNoAccount. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("TxnFilterNoAccount")]
		public ITxnFilterNoAccount TxnFilterNoAccount { get { return _txnFilterNoAccount; } }


		/// <summary>
		/// Set only by FromXml. It is ortnaqTxnFilterNoAccount only when no list branch was read.
		/// </summary>
		public virtual ENORTxnNoAccountQuery ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
BSTRList toTxnIDList; 
if( (toTxnIDList = _txnIDList) != null)
{
// Each ID becomes a separate TxnID sibling. An empty list adds nothing.
foreach(String v in toTxnIDList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("TxnID");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
BSTRList toRefNumberList; 
if( (toRefNumberList = _refNumberList) != null)
{
foreach(String v in toRefNumberList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("RefNumber");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
BSTRList toRefNumberCaseSensitiveList; 
if( (toRefNumberCaseSensitiveList = _refNumberCaseSensitiveList) != null)
{
foreach(String v in toRefNumberCaseSensitiveList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
TxnFilterNoAccount toTxnFilterNoAccount; 
if( (toTxnFilterNoAccount = _txnFilterNoAccount) != null)
{
// The filter writes inline into parent, with no TxnFilterNoAccount wrapper element.
toTxnFilterNoAccount.ToXml(parent);
}
		}

		/// <summary>
		/// The list branches are read only when at least one matching element exists, and they are
		/// otherwise left null.
		/// </summary>
		internal static ORTxnNoAccountQuery FromXml(XmlNode node)
		{
			ORTxnNoAccountQuery toObject = new ORTxnNoAccountQuery(false);
XmlNodeList elemTxnIDList = node.SelectNodes("TxnID");
if(elemTxnIDList != null && elemTxnIDList.Count > 0)
{
	toObject._txnIDList = new BSTRList(false);
	foreach(XmlNode nodeTxnIDList in elemTxnIDList)
	{
		toObject._txnIDList.Add(nodeTxnIDList.InnerText);
	}
	toObject._orType = ENORTxnNoAccountQuery.ortnaqTxnIDList;
}
XmlNodeList elemRefNumberList = node.SelectNodes("RefNumber");
if(elemRefNumberList != null && elemRefNumberList.Count > 0)
{
	toObject._refNumberList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberList in elemRefNumberList)
	{
		toObject._refNumberList.Add(nodeRefNumberList.InnerText);
	}
	toObject._orType = ENORTxnNoAccountQuery.ortnaqRefNumberList;
}
XmlNodeList elemRefNumberCaseSensitiveList = node.SelectNodes("RefNumberCaseSensitive");
if(elemRefNumberCaseSensitiveList != null && elemRefNumberCaseSensitiveList.Count > 0)
{
	toObject._refNumberCaseSensitiveList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberCaseSensitiveList in elemRefNumberCaseSensitiveList)
	{
		toObject._refNumberCaseSensitiveList.Add(nodeRefNumberCaseSensitiveList.InnerText);
	}
	toObject._orType = ENORTxnNoAccountQuery.ortnaqRefNumberCaseSensitiveList;
}
// Unconditional, and it reads from node itself. It sets _orType only when no list was read.
toObject._txnFilterNoAccount = Ability.QbfcNet.QbfcNet13.TxnFilterNoAccount.FromXml(node);
if (toObject._txnIDList == null && toObject._refNumberList == null && toObject._refNumberCaseSensitiveList == null)
	toObject._orType = ENORTxnNoAccountQuery.ortnaqTxnFilterNoAccount;

			return toObject;
		}
	}
}
