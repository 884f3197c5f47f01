/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Carries one returned custom-field value: owner GUID, field name, data type and value text,
    /// each as a same-named child element.
    /// </summary>
    public class DataExtRet : IDataExtRet,IQBBase {
        
        private QBGUIDType _ownerID = null;
        
        private QBStringType _dataExtName = null;
        
        /// <summary>
        /// Enumeration value converted to and from text by QBENDataExtTypeType.
        /// </summary>
        private QBENDataExtTypeType _dataExtType = null;
        
        /// <summary>
        /// The value is held as a string whatever DataExtType says; this class does no
        /// type-specific parsing.
        /// </summary>
        private QBStringType _dataExtValue = null;
        
        

        /// <summary>
        /// Per-instance descriptor returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(DataExtRet));

           /// <summary>
           /// With true all four holders exist for callers to fill; FromXml passes false so only
           /// elements present in the XML produce objects and the rest stay null.
           /// </summary>
           internal DataExtRet(bool init){if(!init){return;}
        			_ownerID = new QBGUIDType(true);
        			_dataExtName = new QBStringType(true);
        			_dataExtType = new QBENDataExtTypeType(true);
        			_dataExtValue = new QBStringType(true);
        }
        
        public IObjectType Type {
            get {
                return _type;
            }
        }
        
        [XmlElement("OwnerID")]
        public IQBGUIDType OwnerID {
            get {
                return _ownerID;
            }
        }
        
        [XmlElement("DataExtName")]
        public IQBStringType DataExtName {
            get {
                return _dataExtName;
            }
        }
        
        [XmlElement("DataExtType")]
        public IQBENDataExtTypeType DataExtType {
            get {
                return _dataExtType;
            }
        }
        
        [XmlElement("DataExtValue")]
        public IQBStringType DataExtValue {
            get {
                return _dataExtValue;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Each field is written only when non-null and set, in field order; a null string from
            // ToXmlString still produces an element without text.
            if(_ownerID != null && _ownerID.IsSet()){
                XmlElement myOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
                string my_OwnerID = _ownerID.ToXmlString();
                if(my_OwnerID!=null){myOwnerID.InnerText = my_OwnerID;}
                parent.AppendChild(myOwnerID);
            }
            if(_dataExtName != null && _dataExtName.IsSet()){
                XmlElement myDataExtName = parent.OwnerDocument.CreateElement("DataExtName");
                string my_DataExtName = _dataExtName.ToXmlString();
                if(my_DataExtName!=null){myDataExtName.InnerText = my_DataExtName;}
                parent.AppendChild(myDataExtName);
            }
            // The text for DataExtType comes from its ToXmlString, so the enum-to-text mapping
            // lives outside this class.
            if(_dataExtType != null && _dataExtType.IsSet()){
                XmlElement myDataExtType = parent.OwnerDocument.CreateElement("DataExtType");
                string my_DataExtType = _dataExtType.ToXmlString();
                if(my_DataExtType!=null){myDataExtType.InnerText = my_DataExtType;}
                parent.AppendChild(myDataExtType);
            }
            if(_dataExtValue != null && _dataExtValue.IsSet()){
                XmlElement myDataExtValue = parent.OwnerDocument.CreateElement("DataExtValue");
                string my_DataExtValue = _dataExtValue.ToXmlString();
                if(my_DataExtValue!=null){myDataExtValue.InnerText = my_DataExtValue;}
                parent.AppendChild(myDataExtValue);
            }
        }
       
        /// <summary>
        /// Builds the object by looking up each field by child-element name, so input order does
        /// not matter and unknown elements are ignored.
        /// </summary>
        internal static DataExtRet FromXml(System.Xml.XmlNode node) {
            var my = new DataExtRet(false);
     
            	
            // The indexer yields the first child element of that name or null; repeated elements
            // after the first are not read.
            XmlElement OwnerIDNode = node["OwnerID"];
            XmlNode OwnerIDValue = OwnerIDNode;
             if (OwnerIDNode != null){
            	my._ownerID = new QBGUIDType(false);
                my._ownerID.SetAsString(OwnerIDValue.InnerText);
            }
            
            
            XmlElement DataExtNameNode = node["DataExtName"];
            XmlNode DataExtNameValue = DataExtNameNode;
             if (DataExtNameNode != null){
            	my._dataExtName = new QBStringType(false);
                my._dataExtName.SetAsString(DataExtNameValue.InnerText);
            }
            
            
            // Any exception SetAsString throws for this or another field is not caught, so it
            // propagates out of FromXml.
            XmlElement DataExtTypeNode = node["DataExtType"];
            XmlNode DataExtTypeValue = DataExtTypeNode;
             if (DataExtTypeNode != null){
            	my._dataExtType = new QBENDataExtTypeType(false);
                my._dataExtType.SetAsString(DataExtTypeValue.InnerText);
            }
            
            
            // Example: a node with DataExtName "N", a DataExtType and DataExtValue "5" yields an
            // object with those three fields set from that text and OwnerID null.
            XmlElement DataExtValueNode = node["DataExtValue"];
            XmlNode DataExtValueValue = DataExtValueNode;
             if (DataExtValueNode != null){
            	my._dataExtValue = new QBStringType(false);
                my._dataExtValue.SetAsString(DataExtValueValue.InnerText);
            }
            
            
            // A new object is returned even when none of the four elements exist, leaving every
            // property null.
            return my;
        }
    }
	
}
