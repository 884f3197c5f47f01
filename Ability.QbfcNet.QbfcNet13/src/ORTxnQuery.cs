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
	///<para>v6.0, the child class TxnFilter can be used for Credit Card Charge and Credit Card Credit transactions.</para>
	///<para></para>
	///<para>- v8.0, merged ORTxnModify and ORTxnQuery into one aggregate called ORTxnQuery.</para>
	///</summary>
	public class ORTxnQuery: IORTxnQuery, IQBBase
	{
		/// <summary>
		/// Each branch is held in its own field. ToXml emits every non-null one, so the caller must
		/// fill only the chosen branch.
		/// </summary>
		BSTRList _txnIDList;
		BSTRList _refNumberList;
		BSTRList _refNumberCaseSensitiveList;
		TxnFilter _txnFilter;
		ENORTxnQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORTxnQuery));
		/// <summary>
		/// With init false every branch is null until FromXml assigns it.
		/// </summary>
		internal ORTxnQuery(bool init)
		{
			if( !init )
				return;

			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_txnFilter = new TxnFilter(true);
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
		///General return-data controls can be entered in a ListReturn wrapper nested under TxnFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("TxnFilter")]
		public ITxnFilter TxnFilter { get { return _txnFilter; } }


		/// <summary>
		/// Set only by FromXml. It is ortqTxnFilter only when no list was read.
		/// </summary>
		public virtual ENORTxnQuery ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
BSTRList toTxnIDList; 
if( (toTxnIDList = _txnIDList) != null)
{
// The TxnID elements go first. The branch order in ToXml is TxnID, RefNumber,
// RefNumberCaseSensitive, then the filter's children.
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
TxnFilter toTxnFilter; 
if( (toTxnFilter = _txnFilter) != null)
{
// TxnFilter appends its own children to parent, with no wrapper element.
toTxnFilter.ToXml(parent);
}
		}

		internal static ORTxnQuery FromXml(XmlNode node)
		{
			ORTxnQuery toObject = new ORTxnQuery(false);
XmlNodeList elemTxnIDList = node.SelectNodes("TxnID");
if(elemTxnIDList != null && elemTxnIDList.Count > 0)
{
	toObject._txnIDList = new BSTRList(false);
	foreach(XmlNode nodeTxnIDList in elemTxnIDList)
	{
		toObject._txnIDList.Add(nodeTxnIDList.InnerText);
	}
	toObject._orType = ENORTxnQuery.ortqTxnIDList;
}
XmlNodeList elemRefNumberList = node.SelectNodes("RefNumber");
if(elemRefNumberList != null && elemRefNumberList.Count > 0)
{
	toObject._refNumberList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberList in elemRefNumberList)
	{
		toObject._refNumberList.Add(nodeRefNumberList.InnerText);
	}
	toObject._orType = ENORTxnQuery.ortqRefNumberList;
}
XmlNodeList elemRefNumberCaseSensitiveList = node.SelectNodes("RefNumberCaseSensitive");
if(elemRefNumberCaseSensitiveList != null && elemRefNumberCaseSensitiveList.Count > 0)
{
	toObject._refNumberCaseSensitiveList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberCaseSensitiveList in elemRefNumberCaseSensitiveList)
	{
		toObject._refNumberCaseSensitiveList.Add(nodeRefNumberCaseSensitiveList.InnerText);
	}
	toObject._orType = ENORTxnQuery.ortqRefNumberCaseSensitiveList;
}
// Always runs; _orType becomes ortqTxnFilter only when no list was read.
toObject._txnFilter = Ability.QbfcNet.QbfcNet13.TxnFilter.FromXml(node);
if (toObject._txnIDList == null && toObject._refNumberList == null && toObject._refNumberCaseSensitiveList == null)
	toObject._orType = ENORTxnQuery.ortqTxnFilter;

			return toObject;
		}
	}
}
