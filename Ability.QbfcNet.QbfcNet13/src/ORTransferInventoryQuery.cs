using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>A reference to an inventory transfer transaction in QuickBooks.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v8.0 merged ORTransferInventoryModify and ORTransferInventoryQuery into one aggregate called ORTransferInventoryQuery.</para>
	///</summary>
	public class ORTransferInventoryQuery: IORTransferInventoryQuery, IQBBase
	{
		/// <summary>
		/// Each branch is held in its own field. ToXml writes every non-null branch, so only the
		/// chosen one should hold data.
		/// </summary>
		BSTRList _txnIDList;
		BSTRList _refNumberList;
		BSTRList _refNumberCaseSensitiveList;
		TxnFilterNoCurrency _txnFilterNoCurrency;
		SiteFilter _siteFilter;
		ENORTransferInventoryQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORTransferInventoryQuery));
		/// <summary>
		/// With init false all branches stay null, so a round trip through FromXml writes back only
		/// what was read.
		/// </summary>
		internal ORTransferInventoryQuery(bool init)
		{
			if( !init )
				return;

			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_txnFilterNoCurrency = new TxnFilterNoCurrency(true);
			_siteFilter = new SiteFilter(true);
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
		///Return data only within a specified range identified by transaction reference numbers.
		///</summary>
		[XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList { get { return _refNumberCaseSensitiveList; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under TxnFilterNoCurrency. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("TxnFilterNoCurrency")]
		public ITxnFilterNoCurrency TxnFilterNoCurrency { get { return _txnFilterNoCurrency; } }

		///<summary>
		///Return only objects that match filters concerned with QuickBooks sites.
		///</summary>
		[XmlElement("SiteFilter")]
		public ISiteFilter SiteFilter { get { return _siteFilter; } }


		/// <summary>
		/// Set only by FromXml. With several branches present, it holds the last one assigned.
		/// </summary>
		public virtual ENORTransferInventoryQuery ortype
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
// TxnFilterNoCurrency writes its children straight into parent, with no wrapper element. Its
// output therefore sits beside the TxnID and RefNumber elements.
TxnFilterNoCurrency toTxnFilterNoCurrency; 
if( (toTxnFilterNoCurrency = _txnFilterNoCurrency) != null)
{
toTxnFilterNoCurrency.ToXml(parent);
}
SiteFilter toSiteFilter; 
if( (toSiteFilter = _siteFilter) != null)
{
// SiteFilter, unlike TxnFilterNoCurrency, gets its own wrapper element, and that wrapper is
// attached only when it has content.
XmlElement elemv = parent.OwnerDocument.CreateElement("SiteFilter");
toSiteFilter.ToXml(elemv);
if(elemv.HasChildNodes)
parent.AppendChild(elemv);
}
		}

		/// <summary>
		/// Assignments to _orType run in element order, so the last match wins. The order is TxnID,
		/// RefNumber, RefNumberCaseSensitive, TxnFilterNoCurrency, SiteFilter.
		/// </summary>
		internal static ORTransferInventoryQuery FromXml(XmlNode node)
		{
			ORTransferInventoryQuery toObject = new ORTransferInventoryQuery(false);
XmlNodeList elemTxnIDList = node.SelectNodes("TxnID");
if(elemTxnIDList != null && elemTxnIDList.Count > 0)
{
	toObject._txnIDList = new BSTRList(false);
	foreach(XmlNode nodeTxnIDList in elemTxnIDList)
	{
		toObject._txnIDList.Add(nodeTxnIDList.InnerText);
	}
	toObject._orType = ENORTransferInventoryQuery.ortiqTxnIDList;
}
XmlNodeList elemRefNumberList = node.SelectNodes("RefNumber");
if(elemRefNumberList != null && elemRefNumberList.Count > 0)
{
	toObject._refNumberList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberList in elemRefNumberList)
	{
		toObject._refNumberList.Add(nodeRefNumberList.InnerText);
	}
	toObject._orType = ENORTransferInventoryQuery.ortiqRefNumberList;
}
XmlNodeList elemRefNumberCaseSensitiveList = node.SelectNodes("RefNumberCaseSensitive");
if(elemRefNumberCaseSensitiveList != null && elemRefNumberCaseSensitiveList.Count > 0)
{
	toObject._refNumberCaseSensitiveList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberCaseSensitiveList in elemRefNumberCaseSensitiveList)
	{
		toObject._refNumberCaseSensitiveList.Add(nodeRefNumberCaseSensitiveList.InnerText);
	}
	toObject._orType = ENORTransferInventoryQuery.ortiqRefNumberCaseSensitiveList;
}
// Runs with no presence check and reads from node itself, because this filter has no wrapper
// element. _orType becomes ortiqTxnFilterNoCurrency only when no ID or RefNumber list was read.
toObject._txnFilterNoCurrency = Ability.QbfcNet.QbfcNet13.TxnFilterNoCurrency.FromXml(node);
if (toObject._txnIDList == null && toObject._refNumberList == null && toObject._refNumberCaseSensitiveList == null)
	toObject._orType = ENORTransferInventoryQuery.ortiqTxnFilterNoCurrency;
XmlElement elemSiteFilter = node["SiteFilter"];
XmlNode nodeSiteFilter = elemSiteFilter;
// SiteFilter is checked last, so it replaces any branch chosen above.
if(elemSiteFilter != null)
{
	toObject._siteFilter = Ability.QbfcNet.QbfcNet13.SiteFilter.FromXml(nodeSiteFilter);
	toObject._orType = ENORTransferInventoryQuery.ortiqSiteFilter;
}

			return toObject;
		}
	}
}
