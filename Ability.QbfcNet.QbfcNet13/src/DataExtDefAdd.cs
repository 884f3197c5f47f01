/*
 * Holds the fields of a request that adds a data extension definition, and converts them to and
 * from child XML elements under a given node. A caller builds an instance with init set to true,
 * so that every field exists and can be filled through the interface properties. ToXml then writes
 * each scalar field only when it exists and IsSet() reports a value, and writes one element per
 * entry of the list fields. FromXml works the other way: it starts from an instance whose fields
 * are all null and creates only the fields whose elements appear. Absent elements therefore stay
 * null, and ToXml's null checks skip them. The order of ToXml's blocks fixes the element order it
 * writes, while FromXml looks elements up by name and does not depend on their order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using Ability.QbfcNet;

    public class DataExtDefAdd : IDataExtDefAdd, IQBBase
    {
        /// <summary>
        /// Type descriptor for this class, returned unchanged by the Type property; it is the only
        /// field set whatever value init has.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(DataExtDefAdd));
        private QBGUIDType _ownerID;
        private QBStringType _dataExtName;
        private QBENDataExtTypeType _dataExtType;
        private ENAssignToObjectList _assignToObjectList;
        private QBBoolType _dataExtListRequire;
        private QBBoolType _dataExtTxnRequire;
        private QBStringType _dataExtFormatString;
        private BSTRList _includeRetElementList;

        /// <summary>
        /// With init true every field gets an empty holder, so callers can set values through the
        /// properties without null checks; with init false all fields stay null, which FromXml
        /// relies on to record only the elements that were present.
        /// </summary>
        internal DataExtDefAdd(bool init)
        {
            if (init)
            {
                _ownerID                 = new QBGUIDType(true);
                _dataExtName             = new QBStringType(true);
                _dataExtType             = new QBENDataExtTypeType(true);
                _assignToObjectList      = new ENAssignToObjectList(true);
                _dataExtListRequire      = new QBBoolType(true);
                _dataExtTxnRequire       = new QBBoolType(true);
                _dataExtFormatString     = new QBStringType(true);
                _includeRetElementList   = new BSTRList(true);
            }        
        }

        // Properties
        public IObjectType Type
        {
            get { return _type; }
        }
        
        /// <summary>
        /// The XmlElement attributes name the same elements that ToXml writes and FromXml reads by
        /// hand; neither of those methods reads the attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OwnerID")]
        public IQBGUIDType OwnerID
        {
            // Returns the live field, so values set through the returned object are what ToXml
            // later writes; after FromXml it is null when the XML had no OwnerID.
            get { return _ownerID; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtName")]
        public IQBStringType DataExtName
        {
            get { return _dataExtName; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtType")]
        public IQBENDataExtTypeType DataExtType
        {
            get { return _dataExtType; }
        }
        
        [System.Xml.Serialization.XmlElement("AssignToObject")]
        public IENAssignToObjectList AssignToObjectList
        {
            get { return _assignToObjectList; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtListRequire")]
        public IQBBoolType DataExtListRequire
        {
            get { return _dataExtListRequire; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtTxnRequire")]
        public IQBBoolType DataExtTxnRequire
        {
            get { return _dataExtTxnRequire; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtFormatString")]
        public IQBStringType DataExtFormatString
        {
            get { return _dataExtFormatString; }
        }
        
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        // Helper Methods
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // A field from the init constructor that was never set fails IsSet() and adds nothing;
            // when IsSet() passes but ToXmlString() returns null, the element is still appended,
            // with no text.
            if (_ownerID != null && _ownerID.IsSet())
            {
                System.Xml.XmlElement ownerID = parent.OwnerDocument.CreateElement("OwnerID");
                string ownerIDValue = _ownerID.ToXmlString();
                if (ownerIDValue != null) ownerID.InnerText = ownerIDValue;
                parent.AppendChild(ownerID);
            }

            if (_dataExtName != null && _dataExtName.IsSet())
            {
                System.Xml.XmlElement dataExtName = parent.OwnerDocument.CreateElement("DataExtName");
                string dataExtNameValue = _dataExtName.ToXmlString();
                if (dataExtNameValue != null) dataExtName.InnerText = dataExtNameValue;
                parent.AppendChild(dataExtName);
            }

            if (_dataExtType != null && _dataExtType.IsSet())
            {
                System.Xml.XmlElement dataExtType = parent.OwnerDocument.CreateElement("DataExtType");
                string dataExtTypeValue = _dataExtType.ToXmlString();
                if (dataExtTypeValue != null) dataExtType.InnerText = dataExtTypeValue;
                parent.AppendChild(dataExtType);
            }

            // Unlike the scalar fields, list fields have no IsSet() check: an empty list writes
            // nothing, and a list of three entries writes three sibling AssignToObject elements in
            // list order.
            ENAssignToObjectList assignToObjectList = _assignToObjectList;
            if (assignToObjectList != null)
            {
                foreach (ENAssignToObject listValue in assignToObjectList)
                {
                    System.Xml.XmlElement item = parent.OwnerDocument.CreateElement("AssignToObject");
                    parent.AppendChild(item);
                    // Each enum entry becomes text through QBENAssignToObjectType.asString; the
                    // element is attached to parent before its text node is added, which gives the
                    // same tree as adding the text first.
                    item.AppendChild(parent.OwnerDocument.CreateTextNode(QBENAssignToObjectType.asString(listValue)));
                }
            }

            // The remaining scalar blocks follow the OwnerID pattern, so these elements come out
            // in the order DataExtName, DataExtType, AssignToObject entries, DataExtListRequire,
            // DataExtTxnRequire, DataExtFormatString, after OwnerID.
            if (_dataExtListRequire != null && _dataExtListRequire.IsSet())
            {
                System.Xml.XmlElement dataExtListRequire = parent.OwnerDocument.CreateElement("DataExtListRequire");
                string dataExtListRequireValue = _dataExtListRequire.ToXmlString();
                if (dataExtListRequireValue != null) dataExtListRequire.InnerText = dataExtListRequireValue;
                parent.AppendChild(dataExtListRequire);
            }

            if (_dataExtTxnRequire != null && _dataExtTxnRequire.IsSet())
            {
                System.Xml.XmlElement dataExtTxnRequire = parent.OwnerDocument.CreateElement("DataExtTxnRequire");
                string dataExtTxnRequireValue = _dataExtTxnRequire.ToXmlString();
                if (dataExtTxnRequireValue != null) dataExtTxnRequire.InnerText = dataExtTxnRequireValue;
                parent.AppendChild(dataExtTxnRequire);
            }

            if (_dataExtFormatString != null && _dataExtFormatString.IsSet())
            {
                System.Xml.XmlElement dataExtFormatString = parent.OwnerDocument.CreateElement("DataExtFormatString");
                string dataExtFormatStringValue = _dataExtFormatString.ToXmlString();
                if (dataExtFormatStringValue != null) dataExtFormatString.InnerText = dataExtFormatStringValue;
                parent.AppendChild(dataExtFormatString);
            }

            BSTRList includeRetElementList = _includeRetElementList;
            if (includeRetElementList != null)
            {
                foreach (string listValue in includeRetElementList)
                {
                    System.Xml.XmlElement item = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(item);
                    item.AppendChild(parent.OwnerDocument.CreateTextNode(listValue.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance from a node that holds the request's child elements; node[name]
        /// returns only the first child element with that name, so a repeated scalar element keeps
        /// just its first value.
        /// </summary>
        internal static DataExtDefAdd FromXml(System.Xml.XmlNode node)
        {
            DataExtDefAdd element = new DataExtDefAdd(false);
            
            // Element
            System.Xml.XmlElement ownerIDNode              = node["OwnerID"];
            if (ownerIDNode != null)
            {
                element._ownerID                           = new QBGUIDType(false);
                // The raw InnerText goes to SetAsString to be parsed; an element with no content
                // passes an empty string.
                element._ownerID.SetAsString(ownerIDNode.InnerText);
            }
            
            // Element
            System.Xml.XmlElement dataExtNameNode          = node["DataExtName"];
            if (dataExtNameNode != null)
            {
                element._dataExtName                       = new QBStringType(false);
                element._dataExtName.SetAsString(dataExtNameNode.InnerText);
            }
            
            // Element
            System.Xml.XmlElement dataExtTypeNode          = node["DataExtType"];
            if (dataExtTypeNode != null)
            {
                element._dataExtType                       = new QBENDataExtTypeType(false);
                element._dataExtType.SetAsString(dataExtTypeNode.InnerText);
            }
            
            // List Node
            System.Xml.XmlNodeList assignToObjectNodeList  = node.SelectNodes("AssignToObject");
            // SelectNodes with a bare name matches direct children only, and the list is created
            // only when there is at least one match, so zero matches leave _assignToObjectList
            // null rather than empty; two AssignToObject children give two entries, added in
            // document order.
            if ((assignToObjectNodeList != null) && (assignToObjectNodeList.Count > 0))
            {
                element._assignToObjectList                = new ENAssignToObjectList(false);
                foreach (System.Xml.XmlNode listNode in assignToObjectNodeList)
                {
                    // AddAsString turns each text value into an enum entry of the list.
                    element._assignToObjectList.AddAsString(listNode.InnerText);
                }
            }
            
            // Element
            System.Xml.XmlElement dataExtListRequireNode   = node["DataExtListRequire"];
            if (dataExtListRequireNode != null)
            {
                element._dataExtListRequire                = new QBBoolType(false);
                element._dataExtListRequire.SetAsString(dataExtListRequireNode.InnerText);
            }
            
            // Element
            System.Xml.XmlElement dataExtTxnRequireNode    = node["DataExtTxnRequire"];
            if (dataExtTxnRequireNode != null)
            {
                element._dataExtTxnRequire                 = new QBBoolType(false);
                element._dataExtTxnRequire.SetAsString(dataExtTxnRequireNode.InnerText);
            }
            
            // Element
            System.Xml.XmlElement dataExtFormatStringNode  = node["DataExtFormatString"];
            if (dataExtFormatStringNode != null)
            {
                element._dataExtFormatString               = new QBStringType(false);
                element._dataExtFormatString.SetAsString(dataExtFormatStringNode.InnerText);
            }
            
            // List Node
            System.Xml.XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
            // Same rule as AssignToObject, but Add stores the entries as plain strings, without
            // conversion.
            if ((includeRetElementNodeList != null) && (includeRetElementNodeList.Count > 0))
            {
                element._includeRetElementList             = new BSTRList(false);
                foreach (System.Xml.XmlNode listNode in includeRetElementNodeList)
                {
                    element._includeRetElementList.Add(listNode.InnerText);
                }
            }
            
            // Fields whose element was absent remain null, so the properties of the returned
            // object can return null.
            return element;
        }
    }
}
