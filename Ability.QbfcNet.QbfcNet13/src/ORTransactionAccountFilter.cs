/*
 * Holds an account filter for transactions chosen from five forms: an account type, a list of list
 * IDs, a list of full names, or a single list ID or full name taken with its children. FromXml
 * fills every form whose child elements are present and leaves _orType on the last one found in
 * its fixed test order. ToXml writes every non-null form in that same order, scalar values as
 * single elements when set and lists as repeated sibling elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORTransactionAccountFilter : IORTransactionAccountFilter    
  {
    ObjectType _type = new ObjectType(typeof(ORTransactionAccountFilter));
    // Choices
    QBENAccountTypeFilterType _accountTypeFilter;    
    BSTRList _listIDList;    
    BSTRList _fullNameList;    
    QBIDType _listIDWithChildren;    
    QBStringType _fullNameWithChildren;    
    // Choice settings
    ENORTransactionAccountFilter _orType;    

	/// <summary>
	/// With init false all fields stay null. A field left null by FromXml is skipped.
	/// </summary>
	internal ORTransactionAccountFilter(bool init) 
	{
		// Once built, every form is non-null, so ToXml's null checks pass for all five and only
		// IsSet or list contents decide what is written.
		if(!init) { return; }
		_accountTypeFilter = new QBENAccountTypeFilterType(init);
		_listIDList = new BSTRList(init);
		_fullNameList = new BSTRList(init);
		_listIDWithChildren = new QBIDType(init);
		_fullNameWithChildren = new QBStringType(init);
	}
  
    /// <summary>
    /// Each instance keeps its own ObjectType describing ORTransactionAccountFilter.
    /// </summary>
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("AccountTypeFilter")]
		public IQBENAccountTypeFilterType AccountTypeFilter
		{
			get
			{
				return _accountTypeFilter;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("ListID")]
		public IBSTRList ListIDList
		{
			get
			{
				return _listIDList;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("FullName")]
		public IBSTRList FullNameList
		{
			get
			{
				return _fullNameList;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("ListIDWithChildren")]
		public IQBIDType ListIDWithChildren
		{
			get
			{
				return _listIDWithChildren;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("FullNameWithChildren")]
		public IQBStringType FullNameWithChildren
		{
			get
			{
				return _fullNameWithChildren;
			} 
		}

		/// <summary>
		/// _orType is assigned only in FromXml; objects made through the constructor report the
		/// enum's default value.
		/// </summary>
		public virtual ENORTransactionAccountFilter ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// Scalar forms go out only when IsSet; list forms have no such test and write one
			// element per item, none for an empty list.
			if ( _accountTypeFilter != null && _accountTypeFilter.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("AccountTypeFilter");
				string val1 = _accountTypeFilter.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
			if ( _listIDList != null  ) { 
				// Stringlist items are grouped and not nested	
				foreach (string item in _listIDList)		
				{		
					// Each item is its own ListID element placed directly in parent, so the IDs
					// sit beside the other filter elements rather than inside a wrapper.
					XmlElement childNode = parent.OwnerDocument.CreateElement("ListID");		
					parent.AppendChild(childNode);	
					childNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));		
				}		
			}
			if ( _fullNameList != null  ) { 
				// Stringlist items are grouped and not nested	
				foreach (string item in _fullNameList)		
				{		
					XmlElement childNode = parent.OwnerDocument.CreateElement("FullName");		
					parent.AppendChild(childNode);	
					childNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));		
				}		
			}
			if ( _listIDWithChildren != null && _listIDWithChildren.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("ListIDWithChildren");
				string val1 = _listIDWithChildren.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
			if ( _fullNameWithChildren != null && _fullNameWithChildren.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("FullNameWithChildren");
				string val1 = _fullNameWithChildren.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
		}
	internal static ORTransactionAccountFilter FromXml(XmlNode node)
		{
			ORTransactionAccountFilter obj = new ORTransactionAccountFilter(init:false);

			XmlNode accountTypeFilter = node["AccountTypeFilter"];
			if(accountTypeFilter != null)  {
				obj._accountTypeFilter = new QBENAccountTypeFilterType(init:false);
				obj._accountTypeFilter.SetAsString(accountTypeFilter.InnerText);
				obj._orType = ENORTransactionAccountFilter.ortafAccountTypeFilter;
			}
			// ListID and FullName repeat, so they are read with SelectNodes, while the
			// single-valued forms use the indexer, which returns only the first matching child.
			XmlNodeList listIDNodes = node.SelectNodes("ListID");
			if( listIDNodes != null && listIDNodes.Count > 0) {
				obj._listIDList = new BSTRList(init:false);
				foreach(XmlNode child in listIDNodes) {
					obj._listIDList.Add(child.InnerText);
				}
				obj._orType = ENORTransactionAccountFilter.ortafListIDList;
			}
			XmlNodeList fullNameNodes = node.SelectNodes("FullName");
			if( fullNameNodes != null && fullNameNodes.Count > 0) {
				obj._fullNameList = new BSTRList(init:false);
				foreach(XmlNode child in fullNameNodes) {
					obj._fullNameList.Add(child.InnerText);
				}
				obj._orType = ENORTransactionAccountFilter.ortafFullNameList;
			}
			XmlNode listIDWithChildren = node["ListIDWithChildren"];
			if(listIDWithChildren != null)  {
				obj._listIDWithChildren = new QBIDType(init:false);
				obj._listIDWithChildren.SetAsString(listIDWithChildren.InnerText);
				obj._orType = ENORTransactionAccountFilter.ortafListIDWithChildren;
			}
			XmlNode fullNameWithChildren = node["FullNameWithChildren"];
			if(fullNameWithChildren != null)  {
				obj._fullNameWithChildren = new QBStringType(init:false);
				obj._fullNameWithChildren.SetAsString(fullNameWithChildren.InnerText);
				// Test order sets precedence: a node with AccountTypeFilter, two ListID children
				// and FullNameWithChildren fills all three forms, and _orType steps through
				// ortafAccountTypeFilter and ortafListIDList to end at ortafFullNameWithChildren.
				obj._orType = ENORTransactionAccountFilter.ortafFullNameWithChildren;
			}

			return obj;
		}



  }
}
