/*
 * Holds a time tracking entity filter as either a list of list IDs or a list of full names. ToXml
 * turns each string into its own ListID or FullName element placed directly under the parent, and
 * FromXml collects those same direct children back into lists. _orType records which list FromXml
 * saw last.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORTimeTrackingEntityFilter : IORTimeTrackingEntityFilter    
  {
    ObjectType _type = new ObjectType(typeof(ORTimeTrackingEntityFilter));
    // Choices
    BSTRList _listIDList;    
    BSTRList _fullNameList;    
    // Choice settings
    ENORTimeTrackingEntityFilter _orType;    

	internal ORTimeTrackingEntityFilter(bool init) 
	{
		// With init true both lists exist but are empty, and empty lists add nothing to the
		// output.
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

		public virtual ENORTimeTrackingEntityFilter ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// All ListID elements are written before any FullName element, in list order.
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
	internal static ORTimeTrackingEntityFilter FromXml(XmlNode node)
		{
			ORTimeTrackingEntityFilter obj = new ORTimeTrackingEntityFilter(init:false);

			// Matches only immediate children named ListID; three such children yield a three-item
			// list in document order.
			XmlNodeList listIDNodes = node.SelectNodes("ListID");
			if( listIDNodes != null && listIDNodes.Count > 0) {
				obj._listIDList = new BSTRList(init:false);
				foreach(XmlNode child in listIDNodes) {
					obj._listIDList.Add(child.InnerText);
				}
				obj._orType = ENORTimeTrackingEntityFilter.orttefListIDList;
			}
			XmlNodeList fullNameNodes = node.SelectNodes("FullName");
			if( fullNameNodes != null && fullNameNodes.Count > 0) {
				obj._fullNameList = new BSTRList(init:false);
				foreach(XmlNode child in fullNameNodes) {
					obj._fullNameList.Add(child.InnerText);
				}
				// Tested second, so a node with both kinds of children reports the full-name list.
				obj._orType = ENORTimeTrackingEntityFilter.orttefFullNameList;
			}

			return obj;
		}



  }
}
