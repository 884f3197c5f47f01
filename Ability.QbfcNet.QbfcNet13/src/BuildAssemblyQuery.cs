/*
 * Holds a query request for build-assembly transactions and turns it into XML and back. The three
 * iteration values are written as attributes on the request element. ORBuildAssemblyQuery writes
 * and reads the filter choice directly at the request level. The remaining options become child
 * elements, and the two lists are written as one element per entry. Wrappers follow the same init
 * rule as BuildAssemblyMod: created empty when init is true, and created only for XML that is
 * present when FromXml builds the instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
 
namespace Ability.QbfcNet.QbfcNet13
{
    public class BuildAssemblyQuery : IBuildAssemblyQuery, IIteratorRq, IQBBase
    {
        private ObjectType _type= new ObjectType(typeof(BuildAssemblyQuery));

        /// <summary>
        /// _metaData, _iterator and _iteratorID map to XML attributes of the request node, not to
        /// child elements.
        /// </summary>
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORBuildAssemblyQuery _orbuildAssemblyQuery;
        private QBBoolType _includeComponentLineItems;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Each OwnerID is written from the string that enumerating the GUID list yields, one
        /// OwnerID element per entry.
        /// </summary>
        private GUIDList _ownerIDList;

        /// <summary>
        /// With init true, every wrapper and both lists are created empty. FromXml passes false and
        /// creates only what the node contains.
        /// </summary>
        internal BuildAssemblyQuery(bool init)
        {
            if(init)
            {
                _metaData= new QBENmetaDataType(true);
                _iterator= new QBENiteratorType(true);
                _iteratorID= new QBUUIDType(true);
                _orbuildAssemblyQuery= new ORBuildAssemblyQuery(true);
                _includeComponentLineItems= new QBBoolType(true);
                _includeRetElementList= new BSTRList(true);
                _ownerIDList= new GUIDList(true);
            }
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get { return _metaData; }
        }
        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get { return _iterator; }
        }
        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get { return _iteratorID; }
        }
        [XmlElement("ORBuildAssemblyQuery")]
        public IORBuildAssemblyQuery ORBuildAssemblyQuery
        {
            get { return _orbuildAssemblyQuery; }
        }
        [XmlElement("IncludeComponentLineItems")]
        public IQBBoolType IncludeComponentLineItems
        {
            get { return _includeComponentLineItems; }
        }
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return _ownerIDList; }
        }

        /// <summary>
        /// Writes attributes first, then child elements in field order. Every node is created
        /// through parent.OwnerDocument, so parent must belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Together, the null-conditional and ?? false make a null wrapper count as unset. For
            // example, after FromXml reads a node without metaData, the field is null and no
            // attribute is written.
            if(_metaData?.IsSet() ?? false)
            {
                XmlAttribute metaData= parent.OwnerDocument.CreateAttribute("metaData");
                // The values of the enumerated attributes come from GetAsString.
                metaData.Value=_metaData.GetAsString();
                parent.Attributes.Append(metaData);
            }
            if(_iterator?.IsSet() ?? false)
            {
                XmlAttribute iterator= parent.OwnerDocument.CreateAttribute("iterator");
                iterator.Value=_iterator.GetAsString();
                parent.Attributes.Append(iterator);
            }
            if(_iteratorID?.IsSet() ?? false)
            {
                XmlAttribute iteratorID= parent.OwnerDocument.CreateAttribute("iteratorID");
                iteratorID.Value=_iteratorID.ToString();
                parent.Attributes.Append(iteratorID);
            }
            ORBuildAssemblyQuery _ORBuildAssemblyQuery= _orbuildAssemblyQuery;
            if (_ORBuildAssemblyQuery != null)
            {
                // The filter choice writes its own elements into parent, with no wrapping element.
                _ORBuildAssemblyQuery.ToXml(parent);
            }
            // Like the attributes above, a null wrapper is treated as unset.
            if(_includeComponentLineItems?.IsSet() ?? false)
            {
                XmlElement IncludeComponentLineItemsX= parent.OwnerDocument.CreateElement("IncludeComponentLineItems");
                string IncludeComponentLineItemsXinnerText = _includeComponentLineItems.ToXmlString();
                if (IncludeComponentLineItemsXinnerText != null)
                {
                    IncludeComponentLineItemsX.InnerText = IncludeComponentLineItemsXinnerText;
                }
                parent.AppendChild(IncludeComponentLineItemsX);
            }
            // Each entry becomes its own IncludeRetElement child of parent, in list order. A list
            // holding two names gives two sibling elements.
            BSTRList _IncludeRetElementList= _includeRetElementList;
            if (_IncludeRetElementList != null)
            {
                foreach (string child in _IncludeRetElementList)
                {
                    XmlElement _IncludeRetElementList1Item = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(_IncludeRetElementList1Item);
                    _IncludeRetElementList1Item.AppendChild(parent.OwnerDocument.CreateTextNode(child.ToString()));
                }
            }
            GUIDList _OwnerIDList= _ownerIDList;
            if (_OwnerIDList != null)
            {
                foreach (string child in _OwnerIDList)
                {
                    XmlElement _OwnerIDList1Item = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(_OwnerIDList1Item);
                    _OwnerIDList1Item.AppendChild(parent.OwnerDocument.CreateTextNode(child.ToString()));
                }
            }
        }

        /// <summary>
        /// Attribute wrappers are created only when the attribute exists. Missing ones stay null,
        /// and ToXml then skips them.
        /// </summary>
        internal static BuildAssemblyQuery FromXml(XmlNode node)
        {
            BuildAssemblyQuery val=new BuildAssemblyQuery(false);
            XmlAttribute metaDataX=node.Attributes["metaData"];
            if(metaDataX!=null)
            {
                val._metaData = new QBENmetaDataType(false);
                val._metaData.SetAsString(metaDataX.Value);
            }
            XmlAttribute iteratorX=node.Attributes["iterator"];
            if(iteratorX!=null)
            {
                val._iterator = new QBENiteratorType(false);
                val._iterator.SetAsString(iteratorX.Value);
            }
            XmlAttribute iteratorIDX=node.Attributes["iteratorID"];
            if(iteratorIDX!=null)
            {
                val._iteratorID = new QBUUIDType(false);
                val._iteratorID.SetAsString(iteratorIDX.Value);
            }
            // Always called: ORBuildAssemblyQuery.FromXml looks at the same node for its filter
            // elements.
            val._orbuildAssemblyQuery = Ability.QbfcNet.QbfcNet13.ORBuildAssemblyQuery.FromXml(node);
            XmlElement IncludeComponentLineItemsX= node["IncludeComponentLineItems"];
            if(IncludeComponentLineItemsX!=null)
            {
                val._includeComponentLineItems = new QBBoolType(false);
                val._includeComponentLineItems.SetAsString(IncludeComponentLineItemsX.InnerText);
            }
            // Each list is created only when at least one matching direct child exists, so a
            // missing list is null, not empty.
            XmlNodeList _IncludeRetElementList=node.SelectNodes("IncludeRetElement");
            if ( _IncludeRetElementList != null && _IncludeRetElementList.Count > 0)
            {
                val._includeRetElementList = new BSTRList(false);
                foreach (XmlNode _IncludeRetElementList1Item in _IncludeRetElementList)
                {
                    val._includeRetElementList.Add(_IncludeRetElementList1Item.InnerText);
                }
            }
            XmlNodeList _OwnerIDList=node.SelectNodes("OwnerID");
            if ( _OwnerIDList != null && _OwnerIDList.Count > 0)
            {
                val._ownerIDList = new GUIDList(false);
                foreach (XmlNode _OwnerIDList1Item in _OwnerIDList)
                {
                    val._ownerIDList.Add(_OwnerIDList1Item.InnerText);
                }
            }
            return val;
        }
    }
}
