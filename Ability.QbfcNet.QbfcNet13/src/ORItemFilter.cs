using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORItemFilter : IORItemFilter, IQBBase
	{
		private BSTRList			_listIDList;
		private BSTRList			_fullNameList;
		private QBIDType			_listIDWithChildren;
		private QBStringType		_fullNameWithChildren;
		private ENORItemFilter	_orType;
		private ObjectType			_type = new ObjectType(typeof(ORItemFilter));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemFilter(bool init)
		{
			if (!init)
				return;
			_listIDList				= new BSTRList(true);
			_fullNameList			= new BSTRList(true);
			_listIDWithChildren		= new QBIDType(true);
			_fullNameWithChildren	= new QBStringType(true);
		} // ORItemFilter

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ListID")]
		public IBSTRList ListIDList
		{
			get
			{
				return _listIDList;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("FullName")]
		public IBSTRList FullNameList
		{
			get
			{
				return _fullNameList;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ListIDWithChildren")]
		public IQBIDType ListIDWithChildren
		{
			get
			{
				return _listIDWithChildren;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("FullNameWithChildren")]
		public IQBStringType FullNameWithChildren
		{
			get
			{
				return _fullNameWithChildren;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENORItemFilter ortype
		{
			get
			{
				return _orType;
			}
		}
		// ======================================================
		// Helper methods
		// ======================================================

		/// <summary>
		/// Add XML formatted data for every non-empty element in this object to supplied XmlNode's children.
		/// Used internally when generating XML to send to QuickBooks.
		/// </summary>
		/// <param name="parent">Node in XmlDocument to insert additional XML fragments</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Each string is written as its own ListID element, in list order, with text escaped
			// by the text node.
			if (_listIDList != null) // ListID
				foreach (string s in _listIDList)
				{
					System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(elName);
					elName.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
				} // foreach
			if (_fullNameList != null) // FullName
				foreach (string s in _fullNameList)
				{
					System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(elName);
					elName.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
				} // foreach
			// Single-value choices are emitted only when set, and always after the repeated list
			// elements.
			if (_listIDWithChildren != null && _listIDWithChildren.IsSet()) // ListIDWithChildren
			{
				System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("ListIDWithChildren");
				string	strName	= _listIDWithChildren.ToXmlString();
				if (strName != null)
					elName.InnerText = strName;
				parent.AppendChild(elName);
			}
			if (_fullNameWithChildren != null && _fullNameWithChildren.IsSet()) // FullNameWithChildren
			{
				System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("FullNameWithChildren");
				string	strName	= _fullNameWithChildren.ToXmlString();
				if (strName != null)
					elName.InnerText = strName;
				parent.AppendChild(elName);
			}
		} // ToXml
			
		/// <summary>
		/// Parse a ORItemFilter from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the ORItemFilter element</param>
		internal static ORItemFilter FromXml(System.Xml.XmlNode node)
		{
			// With init false, choices absent from the XML stay null.
			ORItemFilter	obj	= new ORItemFilter(false);
			// Please note that there is no verification that no extra nodes exist in XML
			System.Xml.XmlNodeList			elementListIDList		= node.SelectNodes("ListID");
			System.Xml.XmlNodeList			xmlnodeListIDList		= elementListIDList;
			if (elementListIDList != null && xmlnodeListIDList.Count > 0)
			{
				obj._listIDList			= new BSTRList(false);
				foreach (System.Xml.XmlNode node2 in xmlnodeListIDList)
					obj._listIDList.Add(node2.InnerText);
				// Each present choice overwrites ortype, so the last one checked that exists
				// decides the reported type.
				obj._orType				= ENORItemFilter.orifListIDList;
			}
			System.Xml.XmlNodeList			elementFullNameList		= node.SelectNodes("FullName");
			System.Xml.XmlNodeList			xmlnodeFullNameList		= elementFullNameList;
			if (elementFullNameList != null && xmlnodeFullNameList.Count > 0)
			{
				obj._fullNameList		= new BSTRList(false);
				foreach (System.Xml.XmlNode node2 in xmlnodeFullNameList)
					obj._fullNameList.Add(node2.InnerText);
				obj._orType				= ENORItemFilter.orifFullNameList;
			}
			System.Xml.XmlElement			elementListIDWithChildren	= node["ListIDWithChildren"];
			System.Xml.XmlNode			xmlnodeListIDWithChildren	= elementListIDWithChildren;
			if (elementListIDWithChildren != null)
			{
				obj._listIDWithChildren	= new QBIDType(false);
				obj._listIDWithChildren.SetAsString(xmlnodeListIDWithChildren.InnerText);
				obj._orType				= ENORItemFilter.orifListIDWithChildren;
			}
			// If none of the four elements appear, ortype remains at its default enum value.
			System.Xml.XmlElement			elementFullNameWithChildren	= node["FullNameWithChildren"];
			System.Xml.XmlNode			xmlnodeFullNameWithChildren	= elementFullNameWithChildren;
			if (elementFullNameWithChildren != null)
			{
				obj._fullNameWithChildren	= new QBStringType(false);
				obj._fullNameWithChildren.SetAsString(xmlnodeFullNameWithChildren.InnerText);
				obj._orType					= ENORItemFilter.orifFullNameWithChildren;
			}
			return obj;
		} // FromXml

	} // class ORItemFilter
} // namespace
