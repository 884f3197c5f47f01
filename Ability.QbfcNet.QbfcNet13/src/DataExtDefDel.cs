/*
 * Holds the two fields that identify a data extension definition to delete, an owner GUID and a
 * name, and converts them to and from child XML elements. ToXml writes each field only when it
 * exists and IsSet() reports a value. FromXml creates a field only when its element is present and
 * leaves the other one null.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using Ability.QbfcNet;

    public class DataExtDefDel : IDataExtDefDel, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(DataExtDefDel));
        private QBGUIDType _ownerID;
        private QBStringType _dataExtName;

        /// <summary>
        /// init true gives both fields empty holders for callers to fill; init false leaves both
        /// null for FromXml to set.
        /// </summary>
        internal DataExtDefDel(bool init)
        {
            if (init)
            {
                _ownerID   = new QBGUIDType(true);
                _dataExtName   = new QBStringType(true);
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
            get { return _dataExtName; }
        }

        // Helper Methods
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // OwnerID is written before DataExtName when both are set, and an unset or null field
            // produces no element; ToXmlString() returning null leaves the element empty.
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
        }

        internal static DataExtDefDel FromXml(System.Xml.XmlNode node)
        {
            // node[name] takes only the first matching child element, and its InnerText goes to
            // SetAsString unchanged; a missing element leaves its property returning null.
            DataExtDefDel element = new DataExtDefDel(false);
            
            // Element
            System.Xml.XmlElement ownerIDNode          = node["OwnerID"];
            if (ownerIDNode != null)
            {
                element._ownerID                       = new QBGUIDType(false);
                element._ownerID.SetAsString(ownerIDNode.InnerText);
            }
            
            // Element
            System.Xml.XmlElement dataExtNameNode      = node["DataExtName"];
            if (dataExtNameNode != null)
            {
                element._dataExtName                   = new QBStringType(false);
                element._dataExtName.SetAsString(dataExtNameNode.InnerText);
            }
            
            return element;
        }
    }
}
