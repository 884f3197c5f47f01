using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>A reference to a vendor list record in QuickBooks.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v8.0, merged ORVendorListModify and ORVendorListQuery into ORVendorListQuery, removed ManualAdjustment.</para>
	///</summary>
	public class ORVendorListQuery: IORVendorListQuery, IQBBase
	{
		/// <summary>
		/// There are three branches: a ListID list, a FullName list, and a VendorListFilter written
		/// inline.
		/// </summary>
		BSTRList _listIDList;
		BSTRList _fullNameList;
		VendorListFilter _vendorListFilter;
		ENORVendorListQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORVendorListQuery));
		/// <summary>
		/// With init false all three stay null, and FromXml allocates only the lists that appear.
		/// </summary>
		internal ORVendorListQuery(bool init)
		{
			if( !init )
				return;

			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_vendorListFilter = new VendorListFilter(true);
		}
		///<summary>
		///The type of this class.
		///</summary>
		public IObjectType Type { get { return _type; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to modify or delete the resulting list.
		///</summary>
		[XmlElement("ListID")]
		public IBSTRList ListIDList { get { return _listIDList; } }

		///<summary>
		///The full name of an object determines its location within a list hierarchy (see Lists). Full names are unique within a specific parent. The full name of an element in the QBXML request is colon-separated; in outputs, it is double-colon-separated. (See the tutorials in the QBXML SDK Users Guide for examples.)
		///</summary>
		[XmlElement("FullName")]
		public IBSTRList FullNameList { get { return _fullNameList; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under VendorListFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("VendorListFilter")]
		public IVendorListFilter VendorListFilter { get { return _vendorListFilter; } }


		/// <summary>
		/// Set only by FromXml. It is orvlqVendorListFilter only when no ID or name was read.
		/// </summary>
		public virtual ENORVendorListQuery ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
BSTRList toListIDList; 
if( (toListIDList = _listIDList) != null)
{
foreach(String v in toListIDList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("ListID");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
BSTRList toFullNameList; 
if( (toFullNameList = _fullNameList) != null)
{
foreach(String v in toFullNameList)
{
// Full names are written as given, one FullName element each. The request form uses colon
// separators.
XmlElement elemv = parent.OwnerDocument.CreateElement("FullName");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
VendorListFilter toVendorListFilter; 
if( (toVendorListFilter = _vendorListFilter) != null)
{
// VendorListFilter writes straight into parent. Its children follow any ListID and FullName
// elements, with no wrapper.
toVendorListFilter.ToXml(parent);
}
		}

		internal static ORVendorListQuery FromXml(XmlNode node)
		{
			ORVendorListQuery toObject = new ORVendorListQuery(false);
XmlNodeList elemListIDList = node.SelectNodes("ListID");
if(elemListIDList != null && elemListIDList.Count > 0)
{
	toObject._listIDList = new BSTRList(false);
	foreach(XmlNode nodeListIDList in elemListIDList)
	{
		toObject._listIDList.Add(nodeListIDList.InnerText);
	}
	toObject._orType = ENORVendorListQuery.orvlqListIDList;
}
// The lists are read independently, so a node holding both ListID and FullName fills both lists.
XmlNodeList elemFullNameList = node.SelectNodes("FullName");
if(elemFullNameList != null && elemFullNameList.Count > 0)
{
	toObject._fullNameList = new BSTRList(false);
	foreach(XmlNode nodeFullNameList in elemFullNameList)
	{
		toObject._fullNameList.Add(nodeFullNameList.InnerText);
	}
	toObject._orType = ENORVendorListQuery.orvlqFullNameList;
}
// Always runs, reading filter fields from node itself. It sets _orType only when no ID or name
// list was found.
toObject._vendorListFilter = Ability.QbfcNet.QbfcNet13.VendorListFilter.FromXml(node);
if (toObject._listIDList == null && toObject._fullNameList == null)
	toObject._orType = ENORVendorListQuery.orvlqVendorListFilter;

			return toObject;
		}
	}
}
