using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>A reference to a QuickBooks transfer transaction.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v7.0 introduced ORTransferTxn.</para>
	///<para>- v8.0 merged ORTransferTxnModify and ORTransferTxnQuery into ORTransferTxnQuery.</para>
	///</summary>
	public class ORTransferTxnQuery: IORTransferTxnQuery, IQBBase
	{
		/// <summary>
		/// Holds two branches: a TxnID list, and a filter whose fields are written inline.
		/// </summary>
		BSTRList _txnIDList;
		TransferTxnFilter _transferTxnFilter;
		ENORTransferTxnQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORTransferTxnQuery));
		/// <summary>
		/// With init false both fields stay null until FromXml assigns them.
		/// </summary>
		internal ORTransferTxnQuery(bool init)
		{
			if( !init )
				return;

			_txnIDList = new BSTRList(true);
			_transferTxnFilter = new TransferTxnFilter(true);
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
		///General return-data controls can be entered in a ListReturn wrapper nested under TransferTxnFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("TransferTxnFilter")]
		public ITransferTxnFilter TransferTxnFilter { get { return _transferTxnFilter; } }


		/// <summary>
		/// Set only by FromXml. It is orttqTransferTxnFilter only when no TxnID was read.
		/// </summary>
		public virtual ENORTransferTxnQuery ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
BSTRList toTxnIDList; 
if( (toTxnIDList = _txnIDList) != null)
{
foreach(String v in toTxnIDList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("TxnID");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
TransferTxnFilter toTransferTxnFilter; 
if( (toTransferTxnFilter = _transferTxnFilter) != null)
{
// No wrapper element is made here. The filter adds its own children directly under parent.
toTransferTxnFilter.ToXml(parent);
}
		}

		internal static ORTransferTxnQuery FromXml(XmlNode node)
		{
			ORTransferTxnQuery toObject = new ORTransferTxnQuery(false);
XmlNodeList elemTxnIDList = node.SelectNodes("TxnID");
if(elemTxnIDList != null && elemTxnIDList.Count > 0)
{
	toObject._txnIDList = new BSTRList(false);
	foreach(XmlNode nodeTxnIDList in elemTxnIDList)
	{
		toObject._txnIDList.Add(nodeTxnIDList.InnerText);
	}
	toObject._orType = ENORTransferTxnQuery.orttqTxnIDList;
}
// Runs whether or not TxnID elements were found, so _transferTxnFilter is never null after
// FromXml; _orType names the filter only when no TxnID was read.
toObject._transferTxnFilter = Ability.QbfcNet.QbfcNet13.TransferTxnFilter.FromXml(node);
if (toObject._txnIDList == null)
	toObject._orType = ENORTransferTxnQuery.orttqTransferTxnFilter;

			return toObject;
		}
	}
}
