/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Carries one custom-field value: an owner GUID, a field name and a field value, each stored
    /// as a same-named child element.
    /// </summary>
    public class DataExt : IDataExt,IQBBase {
        
        /// <summary>
        /// All three fields may be null after FromXml when their element was absent, and the
        /// matching property then returns null.
        /// </summary>
        private QBGUIDType _ownerID = null;
        
        private QBStringType _dataExtName = null;
        
        private QBStringType _dataExtValue = null;
        
        

        private ObjectType _type = new ObjectType(typeof(DataExt));

           /// <summary>
           /// Passing true creates empty holders for all three fields so a caller can fill them;
           /// FromXml passes false so only fields found in the XML get objects.
           /// </summary>
           internal DataExt(bool init){if(!init){return;}
        			_ownerID = new QBGUIDType(true);
        			_dataExtName = new QBStringType(true);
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
        
        [XmlElement("DataExtValue")]
        public IQBStringType DataExtValue {
            get {
                return _dataExtValue;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Elements are appended in the order OwnerID, DataExtName, DataExtValue; a field is
            // skipped when null or not set, and a null string from ToXmlString still produces an
            // empty element.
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
            if(_dataExtValue != null && _dataExtValue.IsSet()){
                XmlElement myDataExtValue = parent.OwnerDocument.CreateElement("DataExtValue");
                string my_DataExtValue = _dataExtValue.ToXmlString();
                if(my_DataExtValue!=null){myDataExtValue.InnerText = my_DataExtValue;}
                parent.AppendChild(myDataExtValue);
            }
        }
       
        /// <summary>
        /// Each lookup uses the child-element indexer, which returns the first match or null, so
        /// input order is irrelevant and missing elements leave their fields null.
        /// </summary>
        internal static DataExt FromXml(System.Xml.XmlNode node) {
            var my = new DataExt(false);
     
            	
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
            
            
            // Example: a node with only <DataExtName>X</DataExtName> and
            // <DataExtValue>Y</DataExtValue> produces a DataExt whose OwnerID is null and whose
            // other two fields hold the parsed text.
            XmlElement DataExtValueNode = node["DataExtValue"];
            XmlNode DataExtValueValue = DataExtValueNode;
             if (DataExtValueNode != null){
            	my._dataExtValue = new QBStringType(false);
                my._dataExtValue.SetAsString(DataExtValueValue.InnerText);
            }
            
            
            // Any exception from a SetAsString call above is not caught, so it leaves this method
            // instead of a partly filled object being returned.
            return my;
        }
    }
	
}
