/*
 * Holds a class filter that selects classes by a list of IDs, a list of full names, one ID with
 * its children, or one full name with its children. It maps the filter to XML child elements of a
 * parent node. FromXml fills only the forms whose elements appear and checks them in the order
 * ListID, FullName, ListIDWithChildren, FullNameWithChildren. It sets ortype to the last form
 * found. ToXml writes every non-null form in that same order regardless of ortype. A filter built
 * with init true emits nothing from its empty lists but still writes any single-value form that
 * has been set.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORClassFilter : IORClassFilter, IQBBase
    {
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;
        /// <summary>
        /// Changed only inside FromXml. Otherwise it holds the enum's default value.
        /// </summary>
        private ENORClassFilter _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORClassFilter));
        
        /// <summary>
        /// Without init all forms are null, and ToXml skips a form that is null.
        /// </summary>
        internal ORClassFilter(bool init)
        {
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
        
        public virtual ENORClassFilter ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            if (_listIDList != null)
            {
              // One ListID element per string, appended as direct children of parent in list
              // order.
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
            // A field left null by FromXml is skipped.
            if (_listIDWithChildren != null && _listIDWithChildren.IsSet())
            {
              XmlElement newListIDWithChildrenElem = parent.OwnerDocument.CreateElement("ListIDWithChildren");
              string _tempStr39 = _listIDWithChildren.ToXmlString();
              // If ToXmlString returns null, the element is still appended with no text.
              if (_tempStr39 != null)
              {
                newListIDWithChildrenElem.InnerText = _tempStr39;
              }
              parent.AppendChild(newListIDWithChildrenElem);
            }
            if (_fullNameWithChildren != null && _fullNameWithChildren.IsSet())
            {
              XmlElement newFullNameWithChildrenElem = parent.OwnerDocument.CreateElement("FullNameWithChildren");
              string _tempStr40 = _fullNameWithChildren.ToXmlString();
              if (_tempStr40 != null)
              {
                newFullNameWithChildrenElem.InnerText = _tempStr40;
              }
              parent.AppendChild(newFullNameWithChildrenElem);
            }
        }
        
        // FromXml
        internal static ORClassFilter FromXml(XmlNode node)
        {
            ORClassFilter retObject = new ORClassFilter(false);
            // Only direct ListID children are matched. Each element's text, including empty text,
            // becomes one list entry.
            XmlNodeList ListIDNodeList = node.SelectNodes("ListID");
            if (ListIDNodeList != null && ListIDNodeList.Count > 0)
            {
              retObject._listIDList = new BSTRList(false);
              foreach (XmlNode ListIDNode in ListIDNodeList)
              {
                retObject._listIDList.Add(ListIDNode.InnerText);
              }
              retObject._orType = ENORClassFilter.orcfListIDList;
            }
            XmlNodeList FullNameNodeList = node.SelectNodes("FullName");
            if (FullNameNodeList != null && FullNameNodeList.Count > 0)
            {
              retObject._fullNameList = new BSTRList(false);
              foreach (XmlNode FullNameNode in FullNameNodeList)
              {
                retObject._fullNameList.Add(FullNameNode.InnerText);
              }
              // Overwrites any earlier choice. For example, ListID and FullName both present
              // leaves ortype as orcfFullNameList with both lists filled.
              retObject._orType = ENORClassFilter.orcfFullNameList;
            }
            XmlElement ListIDWithChildrenElement;
            // Only the first ListIDWithChildren child is read; later duplicates are ignored.
            ListIDWithChildrenElement = node["ListIDWithChildren"];
            if (ListIDWithChildrenElement != null)
            {
              retObject._listIDWithChildren = new QBIDType(false);
              retObject._listIDWithChildren.SetAsString(ListIDWithChildrenElement.InnerText);
              retObject._orType = ENORClassFilter.orcfListIDWithChildren;
            }
            XmlElement FullNameWithChildrenElement;
            FullNameWithChildrenElement = node["FullNameWithChildren"];
            if (FullNameWithChildrenElement != null)
            {
              retObject._fullNameWithChildren = new QBStringType(false);
              retObject._fullNameWithChildren.SetAsString(FullNameWithChildrenElement.InnerText);
              retObject._orType = ENORClassFilter.orcfFullNameWithChildren;
            }
            // With none of the four elements present, every form is null and ToXml of the result
            // writes nothing.
            return retObject;
        }
    }
}
