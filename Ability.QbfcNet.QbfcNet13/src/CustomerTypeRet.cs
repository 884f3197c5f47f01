/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Holds one customer-type record of nine optional fields: seven scalar values, a nested
    /// ParentRef reference and a Sublevel integer, each mapped to a same-named child element.
    /// </summary>
    public class CustomerTypeRet : ICustomerTypeRet,IQBBase {
        
        /// <summary>
        /// Every field stays null when the object is built by FromXml and its element is missing,
        /// so each property getter can return null and callers must check before use.
        /// </summary>
        private QBIDType _listID = null;
        
        private QBDateTimeType _timeCreated = null;
        
        private QBDateTimeType _timeModified = null;
        
        private QBStringType _editSequence = null;
        
        private QBStringType _name = null;
        
        private QBStringType _fullName = null;
        
        private QBBoolType _isActive = null;
        
        private QBBaseRef _parentRef = null;
        
        private QBIntType _sublevel = null;
        
        

        /// <summary>
        /// Each instance gets its own ObjectType describing CustomerTypeRet, which the Type
        /// property returns.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(CustomerTypeRet));

           /// <summary>
           /// Passing true fills every field with an empty holder so a caller can set values
           /// directly; passing false, as FromXml does, leaves all nine null so only elements
           /// actually present get objects.
           /// </summary>
           internal CustomerTypeRet(bool init){if(!init){return;}
        			_listID = new QBIDType(true);
        			_timeCreated = new QBDateTimeType(true);
        			_timeModified = new QBDateTimeType(true);
        			_editSequence = new QBStringType(true);
        			_name = new QBStringType(true);
        			_fullName = new QBStringType(true);
        			_isActive = new QBBoolType(true);
        			_parentRef = new QBBaseRef(true);
        			_sublevel = new QBIntType(true);
        }
        
        public IObjectType Type {
            get {
                return _type;
            }
        }
        
        [XmlElement("ListID")]
        public IQBIDType ListID {
            get {
                return _listID;
            }
        }
        
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated {
            get {
                return _timeCreated;
            }
        }
        
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified {
            get {
                return _timeModified;
            }
        }
        
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return _editSequence;
            }
        }
        
        [XmlElement("Name")]
        public IQBStringType Name {
            get {
                return _name;
            }
        }
        
        [XmlElement("FullName")]
        public IQBStringType FullName {
            get {
                return _fullName;
            }
        }
        
        [XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get {
                return _isActive;
            }
        }
        
        /// <summary>
        /// Unlike the scalar properties, this returns a reference object that is serialized as a
        /// nested element with its own children.
        /// </summary>
        [XmlElement("ParentRef")]
        public IQBBaseRef ParentRef {
            get {
                return _parentRef;
            }
        }
        
        [XmlElement("Sublevel")]
        public IQBIntType Sublevel {
            get {
                return _sublevel;
            }
        }
        
        
         /// <summary>
         /// Appends the set fields as child elements in a fixed order: ListID, TimeCreated,
         /// TimeModified, EditSequence, Name, FullName, IsActive, ParentRef, Sublevel. A field
         /// left null by FromXml is skipped.
         /// </summary>
         internal void ToXml(System.Xml.XmlNode parent) {
            // A field is emitted only if it is non-null and reports IsSet, so a holder created by
            // the constructor but never set writes nothing; if ToXmlString yields null the element
            // is still appended, just with no text.
            if(_listID != null && _listID.IsSet()){
                XmlElement myListID = parent.OwnerDocument.CreateElement("ListID");
                string my_ListID = _listID.ToXmlString();
                if(my_ListID!=null){myListID.InnerText = my_ListID;}
                parent.AppendChild(myListID);
            }
            // TimeCreated and TimeModified follow the same pattern; their text format comes from
            // QBDateTimeType.ToXmlString, not from this method.
            if(_timeCreated != null && _timeCreated.IsSet()){
                XmlElement myTimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                string my_TimeCreated = _timeCreated.ToXmlString();
                if(my_TimeCreated!=null){myTimeCreated.InnerText = my_TimeCreated;}
                parent.AppendChild(myTimeCreated);
            }
            if(_timeModified != null && _timeModified.IsSet()){
                XmlElement myTimeModified = parent.OwnerDocument.CreateElement("TimeModified");
                string my_TimeModified = _timeModified.ToXmlString();
                if(my_TimeModified!=null){myTimeModified.InnerText = my_TimeModified;}
                parent.AppendChild(myTimeModified);
            }
            if(_editSequence != null && _editSequence.IsSet()){
                XmlElement myEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string my_EditSequence = _editSequence.ToXmlString();
                if(my_EditSequence!=null){myEditSequence.InnerText = my_EditSequence;}
                parent.AppendChild(myEditSequence);
            }
            if(_name != null && _name.IsSet()){
                XmlElement myName = parent.OwnerDocument.CreateElement("Name");
                string my_Name = _name.ToXmlString();
                if(my_Name!=null){myName.InnerText = my_Name;}
                parent.AppendChild(myName);
            }
            if(_fullName != null && _fullName.IsSet()){
                XmlElement myFullName = parent.OwnerDocument.CreateElement("FullName");
                string my_FullName = _fullName.ToXmlString();
                if(my_FullName!=null){myFullName.InnerText = my_FullName;}
                parent.AppendChild(myFullName);
            }
            if(_isActive != null && _isActive.IsSet()){
                XmlElement myIsActive = parent.OwnerDocument.CreateElement("IsActive");
                string my_IsActive = _isActive.ToXmlString();
                if(my_IsActive!=null){myIsActive.InnerText = my_IsActive;}
                parent.AppendChild(myIsActive);
            }
            // ParentRef is not checked with IsSet; instead the nested element is built, filled by
            // QBBaseRef.ToXml, and appended only if that call added child nodes, so an empty
            // reference leaves no ParentRef element behind.
            if(_parentRef!=null){
            	XmlElement myParentRef = parent.OwnerDocument.CreateElement("ParentRef");
            	_parentRef.ToXml(myParentRef);
            	if(myParentRef.HasChildNodes){parent.AppendChild(myParentRef);}
            }
            // Sublevel is written last, after ParentRef, so the element order matches the field
            // order.
            if(_sublevel != null && _sublevel.IsSet()){
                XmlElement mySublevel = parent.OwnerDocument.CreateElement("Sublevel");
                string my_Sublevel = _sublevel.ToXmlString();
                if(my_Sublevel!=null){mySublevel.InnerText = my_Sublevel;}
                parent.AppendChild(mySublevel);
            }
        }
       
        /// <summary>
        /// Builds a record by looking up each child element by name, so the order of elements in
        /// the input does not matter and unknown elements are ignored.
        /// </summary>
        internal static CustomerTypeRet FromXml(System.Xml.XmlNode node) {
            var my = new CustomerTypeRet(false);
     
            	
            // node["ListID"] returns the first child element with that name or null; a repeated
            // element after the first is not read.
            XmlElement ListIDNode = node["ListID"];
            XmlNode ListIDValue = ListIDNode;
             if (ListIDNode != null){
            	my._listID = new QBIDType(false);
                // Only the element's InnerText is used; any attributes on it are not read.
                my._listID.SetAsString(ListIDValue.InnerText);
            }
            
            
            XmlElement TimeCreatedNode = node["TimeCreated"];
            XmlNode TimeCreatedValue = TimeCreatedNode;
             if (TimeCreatedNode != null){
            	my._timeCreated = new QBDateTimeType(false);
                // Parsing the date text is left to QBDateTimeType.SetAsString; an exception thrown
                // there is not caught here, so it propagates out of FromXml.
                my._timeCreated.SetAsString(TimeCreatedValue.InnerText);
            }
            
            
            XmlElement TimeModifiedNode = node["TimeModified"];
            XmlNode TimeModifiedValue = TimeModifiedNode;
             if (TimeModifiedNode != null){
            	my._timeModified = new QBDateTimeType(false);
                my._timeModified.SetAsString(TimeModifiedValue.InnerText);
            }
            
            
            XmlElement EditSequenceNode = node["EditSequence"];
            XmlNode EditSequenceValue = EditSequenceNode;
             if (EditSequenceNode != null){
            	my._editSequence = new QBStringType(false);
                my._editSequence.SetAsString(EditSequenceValue.InnerText);
            }
            
            
            XmlElement NameNode = node["Name"];
            XmlNode NameValue = NameNode;
             if (NameNode != null){
            	my._name = new QBStringType(false);
                my._name.SetAsString(NameValue.InnerText);
            }
            
            
            XmlElement FullNameNode = node["FullName"];
            XmlNode FullNameValue = FullNameNode;
             if (FullNameNode != null){
            	my._fullName = new QBStringType(false);
                my._fullName.SetAsString(FullNameValue.InnerText);
            }
            
            
            XmlElement IsActiveNode = node["IsActive"];
            XmlNode IsActiveValue = IsActiveNode;
             if (IsActiveNode != null){
            	my._isActive = new QBBoolType(false);
                // The IsActive text is handed as-is to QBBoolType.SetAsString; no conversion
                // happens in this method.
                my._isActive.SetAsString(IsActiveValue.InnerText);
            }
            
            
            XmlElement ParentRefNode = node["ParentRef"];
            XmlNode ParentRefValue = ParentRefNode;
            // ParentRef is parsed by QBBaseRef.FromXml from the whole element rather than its
            // text, because it carries child elements of its own.
            if (ParentRefNode != null){
            	my._parentRef = QBBaseRef.FromXml(ParentRefValue);
            }
            
            
            XmlElement SublevelNode = node["Sublevel"];
            XmlNode SublevelValue = SublevelNode;
             // Example: a node containing only <Name>A</Name> and <Sublevel>1</Sublevel> yields a
             // record where Name and Sublevel hold values and the other seven fields, ParentRef
             // included, are null.
             if (SublevelNode != null){
            	my._sublevel = new QBIntType(false);
                my._sublevel.SetAsString(SublevelValue.InnerText);
            }
            
            
            // A new record is returned even when the node has none of the nine elements, in which
            // case every property returns null.
            return my;
        }
    }
	
}
