/*
 * Holds the fields of a request that modifies a data extension definition: the owner and current
 * name, an optional new name, lists of objects to assign it to or remove it from, two require
 * flags, a format string and IncludeRetElement names. It converts them to and from child XML
 * elements in the same way as the add request. The init constructor gives every field an empty
 * holder for callers to fill. ToXml writes only the scalar fields that exist and report IsSet(),
 * plus one element per list entry. FromXml creates only the fields whose elements it finds, so the
 * rest stay null and ToXml skips them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using Ability.QbfcNet;

    public class DataExtDefMod : IDataExtDefMod, IQBBase
    {
        /// <summary>
        /// Type descriptor returned unchanged by Type; it is set whatever value init has.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(DataExtDefMod));
        private QBGUIDType _ownerID;
        private QBStringType _dataExtName;
        private QBStringType _dataExtNewName;
        private ENAssignToObjectList _assignToObjectList;
        private ENRemoveFromObjectList _removeFromObjectList;
        private QBBoolType _dataExtListRequire;
        private QBBoolType _dataExtTxnRequire;
        private QBStringType _dataExtFormatString;
        private BSTRList _includeRetElementList;

        /// <summary>
        /// With init true every field, including both object lists, gets an empty holder; with init
        /// false all stay null so FromXml can record only the elements that are present.
        /// </summary>
        internal DataExtDefMod(bool init)
        {
            if (init)
            {
                _ownerID                 = new QBGUIDType(true);
                _dataExtName             = new QBStringType(true);
                _dataExtNewName          = new QBStringType(true);
                _assignToObjectList      = new ENAssignToObjectList(true);
                _removeFromObjectList    = new ENRemoveFromObjectList(true);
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
        
        [System.Xml.Serialization.XmlElement("OwnerID")]
        public IQBGUIDType OwnerID
        {
            get { return _ownerID; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtName")]
        public IQBStringType DataExtName
        {
            // Both names use QBStringType; ToXml writes DataExtName before DataExtNewName, and
            // FromXml reads them by element name.
            get { return _dataExtName; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtNewName")]
        public IQBStringType DataExtNewName
        {
            get { return _dataExtNewName; }
        }
        
        [System.Xml.Serialization.XmlElement("AssignToObject")]
        public IENAssignToObjectList AssignToObjectList
        {
            get { return _assignToObjectList; }
        }
        
        [System.Xml.Serialization.XmlElement("RemoveFromObject")]
        public IENRemoveFromObjectList RemoveFromObjectList
        {
            get { return _removeFromObjectList; }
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
            // A scalar element is appended only when its field exists and IsSet() is true; if
            // ToXmlString() returns null, the element is appended with no text.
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

            if (_dataExtNewName != null && _dataExtNewName.IsSet())
            {
                System.Xml.XmlElement dataExtNewName = parent.OwnerDocument.CreateElement("DataExtNewName");
                string dataExtNewNameValue = _dataExtNewName.ToXmlString();
                if (dataExtNewNameValue != null) dataExtNewName.InnerText = dataExtNewNameValue;
                parent.AppendChild(dataExtNewName);
            }

            // List fields have no IsSet() check: an empty list writes nothing, and each entry
            // becomes one AssignToObject element, converted to text by
            // QBENAssignToObjectType.asString.
            ENAssignToObjectList assignToObjectList = _assignToObjectList;
            if (assignToObjectList != null)
            {
                foreach (ENAssignToObject listValue in assignToObjectList)
                {
                    System.Xml.XmlElement item = parent.OwnerDocument.CreateElement("AssignToObject");
                    parent.AppendChild(item);
                    item.AppendChild(parent.OwnerDocument.CreateTextNode(QBENAssignToObjectType.asString(listValue)));
                }
            }

            // Written after every AssignToObject element; each RemoveFromObject entry is converted
            // with QBENRemoveFromObjectType.asString, so two entries give two sibling elements in
            // list order.
            ENRemoveFromObjectList removeFromObjectList = _removeFromObjectList;
            if (removeFromObjectList != null)
            {
                foreach (ENRemoveFromObject listValue in removeFromObjectList)
                {
                    System.Xml.XmlElement item = parent.OwnerDocument.CreateElement("RemoveFromObject");
                    parent.AppendChild(item);
                    item.AppendChild(parent.OwnerDocument.CreateTextNode(QBENRemoveFromObjectType.asString(listValue)));
                }
            }

            // The flags and the format string follow the OwnerID pattern, so they are written
            // after both object lists.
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
        /// Builds an instance from a node holding the request's child elements; node[name] returns
        /// only the first matching child element, so a repeated scalar element keeps its first
        /// value only.
        /// </summary>
        internal static DataExtDefMod FromXml(System.Xml.XmlNode node)
        {
            DataExtDefMod element = new DataExtDefMod(false);
            
            // Element
            System.Xml.XmlElement ownerIDNode              = node["OwnerID"];
            if (ownerIDNode != null)
            {
                element._ownerID                           = new QBGUIDType(false);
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
            System.Xml.XmlElement dataExtNewNameNode       = node["DataExtNewName"];
            if (dataExtNewNameNode != null)
            {
                // The new name is created only when DataExtNewName is present, so a request parsed
                // without it leaves the DataExtNewName property null.
                element._dataExtNewName                    = new QBStringType(false);
                element._dataExtNewName.SetAsString(dataExtNewNameNode.InnerText);
            }
            
            // List Node
            System.Xml.XmlNodeList assignToObjectNodeList  = node.SelectNodes("AssignToObject");
            // SelectNodes with a bare name matches direct children only; the list is created only
            // when at least one match exists, so zero matches leave the field null, not empty.
            if ((assignToObjectNodeList != null) && (assignToObjectNodeList.Count > 0))
            {
                element._assignToObjectList                = new ENAssignToObjectList(false);
                foreach (System.Xml.XmlNode listNode in assignToObjectNodeList)
                {
                    element._assignToObjectList.AddAsString(listNode.InnerText);
                }
            }
            
            // List Node
            System.Xml.XmlNodeList removeFromObjectNodeList
                                                             = node.SelectNodes("RemoveFromObject");
            // Handled like AssignToObject: each RemoveFromObject child's text is added with
            // AddAsString in document order, so three children give three entries.
            if ((removeFromObjectNodeList != null) && (removeFromObjectNodeList.Count > 0))
            {
                element._removeFromObjectList              = new ENRemoveFromObjectList(false);
                foreach (System.Xml.XmlNode listNode in removeFromObjectNodeList)
                {
                    element._removeFromObjectList.AddAsString(listNode.InnerText);
                }
            }
            
            // Element
            System.Xml.XmlElement dataExtListRequireNode   = node["DataExtListRequire"];
            if (dataExtListRequireNode != null)
            {
                element._dataExtListRequire                = new QBBoolType(false);
                // The raw InnerText goes to SetAsString to be parsed; an element with no content
                // passes an empty string.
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
            // IncludeRetElement values are stored with Add as plain strings, without enum
            // conversion.
            if ((includeRetElementNodeList != null) && (includeRetElementNodeList.Count > 0))
            {
                element._includeRetElementList             = new BSTRList(false);
                foreach (System.Xml.XmlNode listNode in includeRetElementNodeList)
                {
                    element._includeRetElementList.Add(listNode.InnerText);
                }
            }
            
            // Fields whose elements were absent remain null, so the properties of the returned
            // object can return null.
            return element;
        }
    }
}
