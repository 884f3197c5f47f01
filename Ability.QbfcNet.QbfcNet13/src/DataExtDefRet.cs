/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Describes a custom-field definition: owner GUID, numeric ID, name, data type, the object
    /// types it applies to, two requirement flags and a format string; every field except the
    /// object-type list maps to exactly one child element.
    /// </summary>
    public class DataExtDefRet : IDataExtDefRet,IQBBase {
        
        private QBGUIDType _ownerID = null;
        
        private QBIntType _dataExtID = null;
        
        private QBStringType _dataExtName = null;
        
        /// <summary>
        /// Holds an enumeration value that is read and written as text through QBENDataExtTypeType.
        /// </summary>
        private QBENDataExtTypeType _dataExtType = null;
        
        /// <summary>
        /// Each entry of this list becomes its own repeated AssignToObject element, with no
        /// wrapping parent element.
        /// </summary>
        private ENAssignToObjectList _assignToObjectList = null;
        
        private QBBoolType _dataExtListRequire = null;
        
        private QBBoolType _dataExtTxnRequire = null;
        
        private QBStringType _dataExtFormatString = null;
        
        

        /// <summary>
        /// Per-instance type descriptor returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(DataExtDefRet));

           /// <summary>
           /// Passing true creates empty holders for all eight fields, including an empty
           /// AssignToObject list; false, used by FromXml, leaves every field null so only elements
           /// present in the XML get objects.
           /// </summary>
           internal DataExtDefRet(bool init){if(!init){return;}
        			_ownerID = new QBGUIDType(true);
        			_dataExtID = new QBIntType(true);
        			_dataExtName = new QBStringType(true);
        			_dataExtType = new QBENDataExtTypeType(true);
        			_assignToObjectList = new ENAssignToObjectList(true) ;
        			_dataExtListRequire = new QBBoolType(true);
        			_dataExtTxnRequire = new QBBoolType(true);
        			_dataExtFormatString = new QBStringType(true);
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
        
        [XmlElement("DataExtID")]
        public IQBIntType DataExtID {
            get {
                return _dataExtID;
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
        
        /// <summary>
        /// The element name is singular: the list appears in XML as repeated AssignToObject
        /// siblings, one per entry.
        /// </summary>
        [XmlElement("AssignToObject")]
        public IENAssignToObjectList AssignToObjectList {
            get {
                return _assignToObjectList;
            }
        }
        
        [XmlElement("DataExtListRequire")]
        public IQBBoolType DataExtListRequire {
            get {
                return _dataExtListRequire;
            }
        }
        
        [XmlElement("DataExtTxnRequire")]
        public IQBBoolType DataExtTxnRequire {
            get {
                return _dataExtTxnRequire;
            }
        }
        
        [XmlElement("DataExtFormatString")]
        public IQBStringType DataExtFormatString {
            get {
                return _dataExtFormatString;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Scalar fields are emitted only when non-null and set; a null string from ToXmlString
            // still produces an empty element.
            if(_ownerID != null && _ownerID.IsSet()){
                XmlElement myOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
                string my_OwnerID = _ownerID.ToXmlString();
                if(my_OwnerID!=null){myOwnerID.InnerText = my_OwnerID;}
                parent.AppendChild(myOwnerID);
            }
            if(_dataExtID != null && _dataExtID.IsSet()){
                XmlElement myDataExtID = parent.OwnerDocument.CreateElement("DataExtID");
                string my_DataExtID = _dataExtID.ToXmlString();
                if(my_DataExtID!=null){myDataExtID.InnerText = my_DataExtID;}
                parent.AppendChild(myDataExtID);
            }
            if(_dataExtName != null && _dataExtName.IsSet()){
                XmlElement myDataExtName = parent.OwnerDocument.CreateElement("DataExtName");
                string my_DataExtName = _dataExtName.ToXmlString();
                if(my_DataExtName!=null){myDataExtName.InnerText = my_DataExtName;}
                parent.AppendChild(myDataExtName);
            }
            // The text for DataExtType comes from its own ToXmlString, so the enum-to-text mapping
            // lives in QBENDataExtTypeType.
            if(_dataExtType != null && _dataExtType.IsSet()){
                XmlElement myDataExtType = parent.OwnerDocument.CreateElement("DataExtType");
                string my_DataExtType = _dataExtType.ToXmlString();
                if(my_DataExtType!=null){myDataExtType.InnerText = my_DataExtType;}
                parent.AppendChild(myDataExtType);
            }
            // The list is not tested with IsSet; any non-null list writes one element per entry
            // and an empty list writes none. Example: a list holding two entries produces two
            // AssignToObject siblings between DataExtType and DataExtListRequire.
            if(_assignToObjectList!=null){
                foreach(var _item_ in _assignToObjectList){
                 XmlElement myAssignToObject = parent.OwnerDocument.CreateElement("AssignToObject");
                     // The new element is appended before its text node is added; the text for
                     // each entry comes from QBENAssignToObjectType.asString.
                     parent.AppendChild(myAssignToObject);
                    myAssignToObject.AppendChild(parent.OwnerDocument.CreateTextNode(QBENAssignToObjectType.asString(_item_)));
                }
            }
            // The two requirement flags follow the list, then the format string, keeping the
            // element order the same as the field order.
            if(_dataExtListRequire != null && _dataExtListRequire.IsSet()){
                XmlElement myDataExtListRequire = parent.OwnerDocument.CreateElement("DataExtListRequire");
                string my_DataExtListRequire = _dataExtListRequire.ToXmlString();
                if(my_DataExtListRequire!=null){myDataExtListRequire.InnerText = my_DataExtListRequire;}
                parent.AppendChild(myDataExtListRequire);
            }
            if(_dataExtTxnRequire != null && _dataExtTxnRequire.IsSet()){
                XmlElement myDataExtTxnRequire = parent.OwnerDocument.CreateElement("DataExtTxnRequire");
                string my_DataExtTxnRequire = _dataExtTxnRequire.ToXmlString();
                if(my_DataExtTxnRequire!=null){myDataExtTxnRequire.InnerText = my_DataExtTxnRequire;}
                parent.AppendChild(myDataExtTxnRequire);
            }
            if(_dataExtFormatString != null && _dataExtFormatString.IsSet()){
                XmlElement myDataExtFormatString = parent.OwnerDocument.CreateElement("DataExtFormatString");
                string my_DataExtFormatString = _dataExtFormatString.ToXmlString();
                if(my_DataExtFormatString!=null){myDataExtFormatString.InnerText = my_DataExtFormatString;}
                parent.AppendChild(myDataExtFormatString);
            }
        }
       
        /// <summary>
        /// Fields are found by child-element name, so input order is irrelevant; a missing element
        /// leaves its field, and its property, null.
        /// </summary>
        internal static DataExtDefRet FromXml(System.Xml.XmlNode node) {
            var my = new DataExtDefRet(false);
     
            	
            // The indexer returns the first child element with that name; duplicates after it are
            // not read.
            XmlElement OwnerIDNode = node["OwnerID"];
            XmlNode OwnerIDValue = OwnerIDNode;
             if (OwnerIDNode != null){
            	my._ownerID = new QBGUIDType(false);
                my._ownerID.SetAsString(OwnerIDValue.InnerText);
            }
            
            
            // The DataExtID text is parsed by QBIntType.SetAsString.
            XmlElement DataExtIDNode = node["DataExtID"];
            XmlNode DataExtIDValue = DataExtIDNode;
             if (DataExtIDNode != null){
            	my._dataExtID = new QBIntType(false);
                my._dataExtID.SetAsString(DataExtIDValue.InnerText);
            }
            
            
            XmlElement DataExtNameNode = node["DataExtName"];
            XmlNode DataExtNameValue = DataExtNameNode;
             if (DataExtNameNode != null){
            	my._dataExtName = new QBStringType(false);
                my._dataExtName.SetAsString(DataExtNameValue.InnerText);
            }
            
            
            XmlElement DataExtTypeNode = node["DataExtType"];
            XmlNode DataExtTypeValue = DataExtTypeNode;
             if (DataExtTypeNode != null){
            	my._dataExtType = new QBENDataExtTypeType(false);
                my._dataExtType.SetAsString(DataExtTypeValue.InnerText);
            }
            
            
            // Unlike the single-value fields, SelectNodes with a bare name collects every direct
            // child named AssignToObject, not just the first.
            XmlNodeList AssignToObjectNode = node.SelectNodes("AssignToObject");
            XmlNodeList AssignToObjectValue = AssignToObjectNode;
            // The list is created only when at least one node matched, so zero AssignToObject
            // elements leave the property null rather than returning an empty list.
            if(AssignToObjectNode!=null&&AssignToObjectValue.Count>0){
            	my._assignToObjectList = new ENAssignToObjectList(false);
                foreach(XmlNode node0 in AssignToObjectValue){
            	    // Each entry is added from its element text through AddAsString, in document
            	    // order; three matching elements give a list of three entries in that order.
            	    my._assignToObjectList.AddAsString(node0.InnerText);
                }
            }
            
            
            // Flag text is handed as-is to QBBoolType.SetAsString; no conversion or validation
            // happens here.
            XmlElement DataExtListRequireNode = node["DataExtListRequire"];
            XmlNode DataExtListRequireValue = DataExtListRequireNode;
             if (DataExtListRequireNode != null){
            	my._dataExtListRequire = new QBBoolType(false);
                my._dataExtListRequire.SetAsString(DataExtListRequireValue.InnerText);
            }
            
            
            XmlElement DataExtTxnRequireNode = node["DataExtTxnRequire"];
            XmlNode DataExtTxnRequireValue = DataExtTxnRequireNode;
             if (DataExtTxnRequireNode != null){
            	my._dataExtTxnRequire = new QBBoolType(false);
                my._dataExtTxnRequire.SetAsString(DataExtTxnRequireValue.InnerText);
            }
            
            
            // Example: a node with DataExtName, DataExtType and one AssignToObject yields three
            // populated fields and five null ones, among them DataExtID and both flags.
            XmlElement DataExtFormatStringNode = node["DataExtFormatString"];
            XmlNode DataExtFormatStringValue = DataExtFormatStringNode;
             if (DataExtFormatStringNode != null){
            	my._dataExtFormatString = new QBStringType(false);
                my._dataExtFormatString.SetAsString(DataExtFormatStringValue.InnerText);
            }
            
            
            // Any exception from SetAsString or AddAsString above is not caught, so no partly
            // built object is returned in that case.
            return my;
        }
    }
	
}
