/*
 * Holds a site filter given either as a list of list IDs or as a list of full names. Each list
 * maps to repeated sibling elements directly under the parent, one element per string, both when
 * ToXml writes and when FromXml reads.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSiteFilter : IORSiteFilter    
  {
    ObjectType _type = new ObjectType(typeof(ORSiteFilter));
    // Choices
    BSTRList _listIDList;    
    BSTRList _fullNameList;    
    // Choice settings
    ENORSiteFilter _orType;    

	internal ORSiteFilter(bool init) 
	{
		if(!init) { return; }
		_listIDList = new BSTRList(init);
		_fullNameList = new BSTRList(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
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

		public virtual ENORSiteFilter ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// A non-null but empty list writes nothing, so the element is absent rather than
			// present and empty.
			if ( _listIDList != null  ) { 
				// Stringlist items are grouped and not nested	
				foreach (string item in _listIDList)		
				{		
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
		}
	internal static ORSiteFilter FromXml(XmlNode node)
		{
			ORSiteFilter obj = new ORSiteFilter(init:false);

			// SelectNodes with a bare name finds direct children only; for example two ListID
			// children with text a and b give the list [a, b].
			XmlNodeList listIDNodes = node.SelectNodes("ListID");
			if( listIDNodes != null && listIDNodes.Count > 0) {
				obj._listIDList = new BSTRList(init:false);
				foreach(XmlNode child in listIDNodes) {
					obj._listIDList.Add(child.InnerText);
				}
				obj._orType = ENORSiteFilter.orsfListIDList;
			}
			XmlNodeList fullNameNodes = node.SelectNodes("FullName");
			// A list is created only when at least one match exists, so an absent name leaves its
			// field null; when both names appear, _orType ends as orsfFullNameList.
			if( fullNameNodes != null && fullNameNodes.Count > 0) {
				obj._fullNameList = new BSTRList(init:false);
				foreach(XmlNode child in fullNameNodes) {
					obj._fullNameList.Add(child.InnerText);
				}
				obj._orType = ENORSiteFilter.orsfFullNameList;
			}

			return obj;
		}



  }
}
