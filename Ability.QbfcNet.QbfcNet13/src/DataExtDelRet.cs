/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Describes a deleted custom-field value: owner GUID, field name, an ORListTxn part and the
    /// deletion time.
    /// </summary>
    public class DataExtDelRet : IDataExtDelRet,IQBBase {
        
        private QBGUIDType _ownerID = null;
        
        private QBStringType _dataExtName = null;
        
        /// <summary>
        /// Unlike the other fields, this one is written and read without a wrapping element of its
        /// own; ORListTxn decides which child elements it uses.
        /// </summary>
        private ORListTxn _orlistTxn = null;
        
        private QBDateTimeType _timeDeleted = null;
        
        

        private ObjectType _type = new ObjectType(typeof(DataExtDelRet));

           /// <summary>
           /// Passing true creates holders for all four fields; false, as used by FromXml, leaves
           /// them null so each is filled only from the XML.
           /// </summary>
           internal DataExtDelRet(bool init){if(!init){return;}
        			_ownerID = new QBGUIDType(true);
        			_dataExtName = new QBStringType(true);
        			_orlistTxn = new ORListTxn(true) ;
        			_timeDeleted = new QBDateTimeType(true);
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
        
        [XmlElement("ORListTxn")]
        public IORListTxn ORListTxn {
            get {
                return _orlistTxn;
            }
        }
        
        [XmlElement("TimeDeleted")]
        public IQBDateTimeType TimeDeleted {
            get {
                return _timeDeleted;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Scalar fields are emitted only when non-null and set; a null string from ToXmlString
            // still yields an empty element.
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
            // The ORListTxn content goes straight into parent between DataExtName and TimeDeleted,
            // so its elements sit as siblings of the scalar ones.
            if(_orlistTxn!=null){
                _orlistTxn.ToXml(parent);
            }
            if(_timeDeleted != null && _timeDeleted.IsSet()){
                XmlElement myTimeDeleted = parent.OwnerDocument.CreateElement("TimeDeleted");
                string my_TimeDeleted = _timeDeleted.ToXmlString();
                if(my_TimeDeleted!=null){myTimeDeleted.InnerText = my_TimeDeleted;}
                parent.AppendChild(myTimeDeleted);
            }
        }
       
        /// <summary>
        /// Scalar fields are looked up by child-element name, taking the first match or null; a
        /// missing element leaves its property null.
        /// </summary>
        internal static DataExtDelRet FromXml(System.Xml.XmlNode node) {
            var my = new DataExtDelRet(false);
     
            	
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
            
            
            	// ORListTxn.FromXml receives the whole node, not a child element, and its result
            	// is assigned unconditionally; unlike the scalar fields there is no presence check
            	// here.
            	my._orlistTxn = Ability.QbfcNet.QbfcNet13.ORListTxn.FromXml(node);
            
            
            // Example: a node with only OwnerID and TimeDeleted gets those two values, DataExtName
            // stays null, and _orlistTxn holds whatever ORListTxn.FromXml returned for that node.
            XmlElement TimeDeletedNode = node["TimeDeleted"];
            XmlNode TimeDeletedValue = TimeDeletedNode;
             if (TimeDeletedNode != null){
            	my._timeDeleted = new QBDateTimeType(false);
                my._timeDeleted.SetAsString(TimeDeletedValue.InnerText);
            }
            
            
            // Exceptions from SetAsString or ORListTxn.FromXml are not caught here.
            return my;
        }
    }
	
}
