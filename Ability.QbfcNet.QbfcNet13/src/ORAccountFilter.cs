/*
 * Holds an account filter that selects accounts in one of four ways: a list of IDs, a list of full
 * names, one ID with its children, or one full name with its children. It converts that filter to
 * and from XML child elements of a parent node. FromXml reads each form whose elements appear
 * under the node and records in ortype which form it read. When several forms appear, the one
 * checked last wins. ToXml writes every non-null form whatever ortype says, so the output depends
 * on which fields are filled, not on the recorded choice.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORAccountFilter : IORAccountFilter, IQBBase
    {
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;
        /// <summary>
        /// Set only inside FromXml. A filter built with init true keeps the enum's default value
        /// here.
        /// </summary>
        private ENORAccountFilter _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORAccountFilter));
        
        internal ORAccountFilter(bool init)
        {
            // With init false every form stays null. FromXml starts this way so that only forms
            // found in the XML get allocated.
            if (!init)
                return;
              _listIDList = new BSTRList(true);
              _fullNameList = new BSTRList(true);
              _listIDWithChildren = new QBIDType(true);
              _fullNameWithChildren = new QBStringType(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // ListIDList
        [System.Xml.Serialization.XmlElement("ListID")]
        public IBSTRList ListIDList
        {
        	get
          {
          	return _listIDList;
          }
        }
        
        // FullNameList
        [System.Xml.Serialization.XmlElement("FullName")]
        public IBSTRList FullNameList
        {
        	get
          {
          	return _fullNameList;
          }
        }
        
        // ListIDWithChildren
        [System.Xml.Serialization.XmlElement("ListIDWithChildren")]
        public IQBIDType ListIDWithChildren
        {
        	get
          {
          	return _listIDWithChildren;
          }
        }
        
        // FullNameWithChildren
        [System.Xml.Serialization.XmlElement("FullNameWithChildren")]
        public IQBStringType FullNameWithChildren
        {
        	get
          {
          	return _fullNameWithChildren;
          }
        }
        
        public virtual ENORAccountFilter ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            // Each list entry becomes its own sibling ListID element directly under parent, in
            // list order. An empty list writes nothing.
            if (_listIDList != null)
            {
              foreach (string listIDItem in _listIDList)
              {
                XmlElement newListIDItemElem = parent.OwnerDocument.CreateElement("ListID");
                parent.AppendChild(newListIDItemElem);
                newListIDItemElem.AppendChild(parent.OwnerDocument.CreateTextNode(listIDItem.ToString()));
              }
            }
            if (_fullNameList != null)
            {
              foreach (string fullNameItem in _fullNameList)
              {
                XmlElement newFullNameItemElem = parent.OwnerDocument.CreateElement("FullName");
                parent.AppendChild(newFullNameItemElem);
                newFullNameItemElem.AppendChild(parent.OwnerDocument.CreateTextNode(fullNameItem.ToString()));
              }
            }
            // A single-value form is written only when IsSet reports a value. If ToXmlString
            // returns null, the element is still appended but left empty.
            if (_listIDWithChildren != null && _listIDWithChildren.IsSet())
            {
              XmlElement newListIDWithChildrenElem = parent.OwnerDocument.CreateElement("ListIDWithChildren");
              string _tempStr32 = _listIDWithChildren.ToXmlString();
              if (_tempStr32 != null)
              {
                newListIDWithChildrenElem.InnerText = _tempStr32;
              }
              parent.AppendChild(newListIDWithChildrenElem);
            }
            if (_fullNameWithChildren != null && _fullNameWithChildren.IsSet())
            {
              XmlElement newFullNameWithChildrenElem = parent.OwnerDocument.CreateElement("FullNameWithChildren");
              string _tempStr33 = _fullNameWithChildren.ToXmlString();
              if (_tempStr33 != null)
              {
                newFullNameWithChildrenElem.InnerText = _tempStr33;
              }
              parent.AppendChild(newFullNameWithChildrenElem);
            }
        }
        
        // FromXml
        internal static ORAccountFilter FromXml(XmlNode node)
        {
            ORAccountFilter retObject = new ORAccountFilter(false);
            // SelectNodes with a bare name matches only direct children of node, so a ListID
            // nested deeper is not read. Each element's text, even empty text, becomes one list
            // entry.
            XmlNodeList ListIDNodeList = node.SelectNodes("ListID");
            if (ListIDNodeList != null && ListIDNodeList.Count > 0)
            {
              retObject._listIDList = new BSTRList(false);
              foreach (XmlNode ListIDNode in ListIDNodeList)
              {
                retObject._listIDList.Add(ListIDNode.InnerText);
              }
              // Each later matched form overwrites _orType. For example, input holding both ListID
              // and FullName elements fills both lists, but ortype ends as orafFullNameList.
              retObject._orType = ENORAccountFilter.orafListIDList;
            }
            XmlNodeList FullNameNodeList = node.SelectNodes("FullName");
            if (FullNameNodeList != null && FullNameNodeList.Count > 0)
            {
              retObject._fullNameList = new BSTRList(false);
              foreach (XmlNode FullNameNode in FullNameNodeList)
              {
                retObject._fullNameList.Add(FullNameNode.InnerText);
              }
              retObject._orType = ENORAccountFilter.orafFullNameList;
            }
            XmlElement ListIDWithChildrenElement;
            // The indexer returns the first child element with this name, or null when there is
            // none. A second ListIDWithChildren element is therefore ignored.
            ListIDWithChildrenElement = node["ListIDWithChildren"];
            if (ListIDWithChildrenElement != null)
            {
              retObject._listIDWithChildren = new QBIDType(false);
              retObject._listIDWithChildren.SetAsString(ListIDWithChildrenElement.InnerText);
              retObject._orType = ENORAccountFilter.orafListIDWithChildren;
            }
            XmlElement FullNameWithChildrenElement;
            FullNameWithChildrenElement = node["FullNameWithChildren"];
            if (FullNameWithChildrenElement != null)
            {
              retObject._fullNameWithChildren = new QBStringType(false);
              retObject._fullNameWithChildren.SetAsString(FullNameWithChildrenElement.InnerText);
              retObject._orType = ENORAccountFilter.orafFullNameWithChildren;
            }
            // If none of the four elements is present, all forms remain null and ortype keeps its
            // default.
            return retObject;
        }
    }
}
