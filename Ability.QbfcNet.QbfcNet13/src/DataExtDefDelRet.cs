/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Describes a deleted custom-field definition: its owner GUID, its name and the time it was
    /// deleted, each as a same-named child element.
    /// </summary>
    public class DataExtDefDelRet : IDataExtDefDelRet,IQBBase {
        
        private QBGUIDType _ownerID = null;
        
        private QBStringType _dataExtName = null;
        
        /// <summary>
        /// TimeDeleted is parsed and formatted by QBDateTimeType; this class only moves the text in
        /// and out.
        /// </summary>
        private QBDateTimeType _timeDeleted = null;
        
        

        private ObjectType _type = new ObjectType(typeof(DataExtDefDelRet));

           /// <summary>
           /// With true all three holders exist for callers to set; with false, as FromXml uses,
           /// they stay null until a matching element is found.
           /// </summary>
           internal DataExtDefDelRet(bool init){if(!init){return;}
        			_ownerID = new QBGUIDType(true);
        			_dataExtName = new QBStringType(true);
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
        
        [XmlElement("TimeDeleted")]
        public IQBDateTimeType TimeDeleted {
            get {
                return _timeDeleted;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Each field is written only when non-null and set, in the order OwnerID, DataExtName,
            // TimeDeleted; a null string from ToXmlString yields an element with no text.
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
            if(_timeDeleted != null && _timeDeleted.IsSet()){
                XmlElement myTimeDeleted = parent.OwnerDocument.CreateElement("TimeDeleted");
                string my_TimeDeleted = _timeDeleted.ToXmlString();
                if(my_TimeDeleted!=null){myTimeDeleted.InnerText = my_TimeDeleted;}
                parent.AppendChild(myTimeDeleted);
            }
        }
       
        /// <summary>
        /// Reads the three fields independently by child-element name; a missing element leaves its
        /// field null and its property returning null.
        /// </summary>
        internal static DataExtDefDelRet FromXml(System.Xml.XmlNode node) {
            var my = new DataExtDefDelRet(false);
     
            	
            // The indexer returns the first child element named OwnerID; later duplicates are not
            // read.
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
            
            
            // Example: input holding only <TimeDeleted> gives an object where OwnerID and
            // DataExtName are null and TimeDeleted holds the parsed time.
            XmlElement TimeDeletedNode = node["TimeDeleted"];
            XmlNode TimeDeletedValue = TimeDeletedNode;
             if (TimeDeletedNode != null){
            	my._timeDeleted = new QBDateTimeType(false);
                // Parsing errors thrown by SetAsString are not caught here.
                my._timeDeleted.SetAsString(TimeDeletedValue.InnerText);
            }
            
            
            // A new object is returned even if none of the three elements exist.
            return my;
        }
    }
	
}
