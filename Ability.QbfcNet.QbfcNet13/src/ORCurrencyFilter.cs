/*
 * Holds a currency filter that selects currencies either by a list of IDs or by a list of full
 * names. Each list maps to repeated ListID or FullName child elements. FromXml creates a list only
 * when matching children exist and sets ortype to the last list found. ToXml writes every non-null
 * list regardless of ortype.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCurrencyFilter : IORCurrencyFilter, IQBBase
    {
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        /// <summary>
        /// Set only by FromXml. If both lists are read, it ends as orcfFullNameList.
        /// </summary>
        private ENORCurrencyFilter _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORCurrencyFilter));
        
        internal ORCurrencyFilter(bool init)
        {
            if (!init)
                return;
              _listIDList = new BSTRList(true);
              _fullNameList = new BSTRList(true);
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
        
        public virtual ENORCurrencyFilter ortype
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
              // Each string becomes one ListID element under parent. An empty list produces no
              // output.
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
        }
        
        // FromXml
        internal static ORCurrencyFilter FromXml(XmlNode node)
        {
            ORCurrencyFilter retObject = new ORCurrencyFilter(false);
            XmlNodeList ListIDNodeList = node.SelectNodes("ListID");
            // Matches direct children only. With no ListID elements the field stays null.
            if (ListIDNodeList != null && ListIDNodeList.Count > 0)
            {
              retObject._listIDList = new BSTRList(false);
              foreach (XmlNode ListIDNode in ListIDNodeList)
              {
                retObject._listIDList.Add(ListIDNode.InnerText);
              }
              retObject._orType = ENORCurrencyFilter.orcfListIDList;
            }
            XmlNodeList FullNameNodeList = node.SelectNodes("FullName");
            if (FullNameNodeList != null && FullNameNodeList.Count > 0)
            {
              retObject._fullNameList = new BSTRList(false);
              foreach (XmlNode FullNameNode in FullNameNodeList)
              {
                retObject._fullNameList.Add(FullNameNode.InnerText);
              }
              retObject._orType = ENORCurrencyFilter.orcfFullNameList;
            }
            // With neither element present, both lists stay null and ToXml writes nothing for this
            // filter.
            return retObject;
        }
    }
}
