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
	///<para>- v7.0, ORTransactionRefNumberFilter is new.</para>
	///<para>- v8.0, SelectRefNumber was renamed to RefNumberFilter.</para>
	///<para>- v8.0, RefRange was renamed to RefNumberRangeFilter.</para>
	///</summary>
	public class ORTransactionRefNumberFilter: IORTransactionRefNumberFilter, IQBBase
	{
		/// <summary>
		/// Each branch is held in its own field. When init is true all branches exist together, and
		/// ToXml writes every one that is non-null, so choosing one branch is left to the caller.
		/// </summary>
		BSTRList _refNumberList;
		BSTRList _refNumberCaseSensitiveList;
		RefNumberFilter _refNumberFilter;
		RefNumberRangeFilter _refNumberRangeFilter;
		ENORTransactionRefNumberFilter _orType;
		ObjectType _type = new ObjectType(typeof(ORTransactionRefNumberFilter));
		/// <summary>
		/// With init false every branch stays null, and FromXml then fills only the branches found
		/// in the XML. With init true every branch starts as an empty object.
		/// </summary>
		internal ORTransactionRefNumberFilter(bool init)
		{
			if( !init )
				return;

			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_refNumberFilter = new RefNumberFilter(true);
			_refNumberRangeFilter = new RefNumberRangeFilter(true);
		}
		///<summary>
		///The type of this class.
		///</summary>
		public IObjectType Type { get { return _type; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to delete the resulting list.
		///</summary>
		[XmlElement("RefNumber")]
		public IBSTRList RefNumberList { get { return _refNumberList; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to delete the resulting list.
		///</summary>
		[XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList { get { return _refNumberCaseSensitiveList; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under RefNumberFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("RefNumberFilter")]
		public IRefNumberFilter RefNumberFilter { get { return _refNumberFilter; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under RefNumberRangeFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("RefNumberRangeFilter")]
		public IRefNumberRangeFilter RefNumberRangeFilter { get { return _refNumberRangeFilter; } }


		/// <summary>
		/// Set only by FromXml. For an instance built with init true it keeps the enum default,
		/// whatever branch the caller fills.
		/// </summary>
		public virtual ENORTransactionRefNumberFilter ortype
		{get{ return _orType;}}
		/// <summary>
		/// Branches are written in a fixed order: RefNumber, RefNumberCaseSensitive,
		/// RefNumberFilter, RefNumberRangeFilter. An empty list writes no elements.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
BSTRList toRefNumberList; 
if( (toRefNumberList = _refNumberList) != null)
{
// One sibling element per string, so a list of three values gives three RefNumber elements under
// parent.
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
RefNumberFilter toRefNumberFilter; 
if( (toRefNumberFilter = _refNumberFilter) != null)
{
// The wrapper element is built before it is attached, so that an empty filter leaves nothing
// behind in the output.
XmlElement elemv = parent.OwnerDocument.CreateElement("RefNumberFilter");
toRefNumberFilter.ToXml(elemv);
// This check drops an untouched filter. Without it, every request would carry an empty
// RefNumberFilter element.
if(elemv.HasChildNodes)
parent.AppendChild(elemv);
}
RefNumberRangeFilter toRefNumberRangeFilter; 
if( (toRefNumberRangeFilter = _refNumberRangeFilter) != null)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("RefNumberRangeFilter");
toRefNumberRangeFilter.ToXml(elemv);
if(elemv.HasChildNodes)
parent.AppendChild(elemv);
}
		}

		/// <summary>
		/// Every element present is read, and each one overwrites _orType in turn. When several
		/// branches appear, ortype names the last one checked, in the order RefNumber,
		/// RefNumberCaseSensitive, RefNumberFilter, RefNumberRangeFilter.
		/// </summary>
		internal static ORTransactionRefNumberFilter FromXml(XmlNode node)
		{
			ORTransactionRefNumberFilter toObject = new ORTransactionRefNumberFilter(false);
XmlNodeList elemRefNumberList = node.SelectNodes("RefNumber");
// When no RefNumber element is present, the list stays null rather than empty, and ToXml then
// skips it.
if(elemRefNumberList != null && elemRefNumberList.Count > 0)
{
	toObject._refNumberList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberList in elemRefNumberList)
	{
		toObject._refNumberList.Add(nodeRefNumberList.InnerText);
	}
	toObject._orType = ENORTransactionRefNumberFilter.ortrnfRefNumberList;
}
XmlNodeList elemRefNumberCaseSensitiveList = node.SelectNodes("RefNumberCaseSensitive");
if(elemRefNumberCaseSensitiveList != null && elemRefNumberCaseSensitiveList.Count > 0)
{
	toObject._refNumberCaseSensitiveList = new BSTRList(false);
	foreach(XmlNode nodeRefNumberCaseSensitiveList in elemRefNumberCaseSensitiveList)
	{
		toObject._refNumberCaseSensitiveList.Add(nodeRefNumberCaseSensitiveList.InnerText);
	}
	toObject._orType = ENORTransactionRefNumberFilter.ortrnfRefNumberCaseSensitiveList;
}
// The indexer returns only the first child element with this name, and null when there is none.
XmlElement elemRefNumberFilter = node["RefNumberFilter"];
XmlNode nodeRefNumberFilter = elemRefNumberFilter;
if(elemRefNumberFilter != null)
{
	toObject._refNumberFilter = Ability.QbfcNet.QbfcNet13.RefNumberFilter.FromXml(nodeRefNumberFilter);
	toObject._orType = ENORTransactionRefNumberFilter.ortrnfRefNumberFilter;
}
XmlElement elemRefNumberRangeFilter = node["RefNumberRangeFilter"];
XmlNode nodeRefNumberRangeFilter = elemRefNumberRangeFilter;
if(elemRefNumberRangeFilter != null)
{
	toObject._refNumberRangeFilter = Ability.QbfcNet.QbfcNet13.RefNumberRangeFilter.FromXml(nodeRefNumberRangeFilter);
	toObject._orType = ENORTransactionRefNumberFilter.ortrnfRefNumberRangeFilter;
}

			return toObject;
		}
	}
}
