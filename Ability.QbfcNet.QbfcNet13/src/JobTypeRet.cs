/*
 * Maps one job-type list record between an XmlNode and typed fields, including a ParentRef
 * reference and a Sublevel integer. FromXml starts from an instance whose fields are all null and
 * fills only those whose child elements exist. Scalar fields go through SetAsString, while
 * ParentRef is parsed by QBBaseRef.FromXml. ToXml writes the fields back in declaration order,
 * skipping null or unset scalars, and drops ParentRef when its own serialization produces no child
 * nodes. The properties only hand out the stored objects.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Nine fields, each null until created by the init constructor or by a matching element in
    /// FromXml.
    /// </summary>
    public class JobTypeRet : IJobTypeRet, IQBBase
    {

        private	QBIDType							_listID;
		private	QBDateTimeType						_timeCreated;
		private	QBDateTimeType						_timeModified;
		private	QBStringType						_editSequence;
		private	QBStringType						_name;
		private	QBStringType						_fullName;
		private	QBBoolType							_isActive;
		/// <summary>
		/// Unlike the other fields, ParentRef serializes itself into its own element through
		/// QBBaseRef.ToXml rather than into a text value.
		/// </summary>
		private	QBBaseRef							_parentRef;
		private	QBIntType							_sublevel;

		private	ObjectType							_type = new ObjectType(typeof(JobTypeRet));
		
		/// <summary>
		/// init true creates all nine field objects with true; init false leaves all of them null
		/// for FromXml to fill selectively.
		/// </summary>
		internal JobTypeRet(bool init)
        {
            if (init)
            {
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
        }

		#region Public Properties
		[XmlElement("ListID")]
        public	IQBIDType							ListID { get { return _listID; } }
		[XmlElement("TimeCreated")]
        public	IQBDateTimeType						TimeCreated { get { return _timeCreated; } }
		[XmlElement("TimeModified")]
        public	IQBDateTimeType						TimeModified { get { return _timeModified; } }
		[XmlElement("EditSequence")]
        public	IQBStringType						EditSequence { get { return _editSequence; } }
		[XmlElement("Name")]
        public	IQBStringType						Name { get { return _name; } }
		[XmlElement("FullName")]
        public	IQBStringType						FullName { get { return _fullName; } }
		[XmlElement("IsActive")]
        public	IQBBoolType							IsActive { get { return _isActive; } }
		[XmlElement("ParentRef")]
        public	IQBBaseRef							ParentRef { get { return _parentRef; } }
		[XmlElement("Sublevel")]
        public	IQBIntType							Sublevel { get { return _sublevel; } }
		public IObjectType Type { get { return _type; } }
		#endregion

		#region Public Methods
		// ToXml
        internal void ToXml(XmlNode parent)
        {
			// Scalar fields are written only when non-null and IsSet; the order of these blocks
			// fixes the child element order in the output.
			if (_listID != null && _listID.IsSet()) 
			{
				XmlElement _listIDNode = parent.OwnerDocument.CreateElement("ListID");
				var resultListID = _listID.ToXmlString();
				// A null ToXmlString result still appends the element, left empty.
				if (resultListID != null)
				{
					_listIDNode.InnerText = resultListID;
				}
				parent.AppendChild(_listIDNode);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) 
			{
				XmlElement _timeCreatedNode = parent.OwnerDocument.CreateElement("TimeCreated");
				var resultTimeCreated = _timeCreated.ToXmlString();
				if (resultTimeCreated != null)
				{
					_timeCreatedNode.InnerText = resultTimeCreated;
				}
				parent.AppendChild(_timeCreatedNode);
			}
			if (_timeModified != null && _timeModified.IsSet()) 
			{
				XmlElement _timeModifiedNode = parent.OwnerDocument.CreateElement("TimeModified");
				var resultTimeModified = _timeModified.ToXmlString();
				if (resultTimeModified != null)
				{
					_timeModifiedNode.InnerText = resultTimeModified;
				}
				parent.AppendChild(_timeModifiedNode);
			}
			if (_editSequence != null && _editSequence.IsSet()) 
			{
				XmlElement _editSequenceNode = parent.OwnerDocument.CreateElement("EditSequence");
				var resultEditSequence = _editSequence.ToXmlString();
				if (resultEditSequence != null)
				{
					_editSequenceNode.InnerText = resultEditSequence;
				}
				parent.AppendChild(_editSequenceNode);
			}
			if (_name != null && _name.IsSet()) 
			{
				XmlElement _nameNode = parent.OwnerDocument.CreateElement("Name");
				var resultName = _name.ToXmlString();
				if (resultName != null)
				{
					_nameNode.InnerText = resultName;
				}
				parent.AppendChild(_nameNode);
			}
			if (_fullName != null && _fullName.IsSet()) 
			{
				XmlElement _fullNameNode = parent.OwnerDocument.CreateElement("FullName");
				var resultFullName = _fullName.ToXmlString();
				if (resultFullName != null)
				{
					_fullNameNode.InnerText = resultFullName;
				}
				parent.AppendChild(_fullNameNode);
			}
			if (_isActive != null && _isActive.IsSet()) 
			{
				XmlElement _isActiveNode = parent.OwnerDocument.CreateElement("IsActive");
				var resultIsActive = _isActive.ToXmlString();
				if (resultIsActive != null)
				{
					_isActiveNode.InnerText = resultIsActive;
				}
				parent.AppendChild(_isActiveNode);
			}
			// ParentRef is serialized into a detached element first; the null check only guards a
			// missing reference, not an empty one.
			QBBaseRef _baseRef = _parentRef;
			if(_baseRef != null)
			{
				XmlElement _parentRefNode = parent.OwnerDocument.CreateElement("ParentRef");
				_baseRef.ToXml(_parentRefNode);
				// The element is appended only if QBBaseRef.ToXml added child nodes, so a
				// reference with nothing in it leaves no empty ParentRef in the output; this is
				// why it is filled before being attached.
				if (_parentRefNode.HasChildNodes)
				{
					parent.AppendChild(_parentRefNode);
				}
			}
			// Sublevel is written last, after ParentRef, matching its place in the field list.
			if (_sublevel != null && _sublevel.IsSet()) 
			{
				XmlElement _sublevelNode = parent.OwnerDocument.CreateElement("Sublevel");
				var resultSublevel = _sublevel.ToXmlString();
				if (resultSublevel != null)
				{
					_sublevelNode.InnerText = resultSublevel;
				}
				parent.AppendChild(_sublevelNode);
			}
        }
		
		// FromXml
        internal static JobTypeRet FromXml(XmlNode node)
        {
            // Fields stay null unless their element is found below, so elements absent from the
            // input stay absent when ToXml runs again.
            JobTypeRet _retObject = new JobTypeRet(false);

            // Each lookup takes the first child element of that name; duplicates beyond the first
            // are ignored.
            XmlNode _listIDNode = node["ListID"];
			if(_listIDNode != null)
            {
				_retObject._listID = new QBIDType(false);
                _retObject._listID.SetAsString(_listIDNode.InnerText);
			}
			XmlNode _timeCreatedNode = node["TimeCreated"];
			if(_timeCreatedNode != null)
            {
				_retObject._timeCreated = new QBDateTimeType(false);
                _retObject._timeCreated.SetAsString(_timeCreatedNode.InnerText);
			}
			XmlNode _timeModifiedNode = node["TimeModified"];
			if(_timeModifiedNode != null)
            {
				_retObject._timeModified = new QBDateTimeType(false);
                _retObject._timeModified.SetAsString(_timeModifiedNode.InnerText);
			}
			XmlNode _editSequenceNode = node["EditSequence"];
			if(_editSequenceNode != null)
            {
				_retObject._editSequence = new QBStringType(false);
                _retObject._editSequence.SetAsString(_editSequenceNode.InnerText);
			}
			XmlNode _nameNode = node["Name"];
			if(_nameNode != null)
            {
				_retObject._name = new QBStringType(false);
                _retObject._name.SetAsString(_nameNode.InnerText);
			}
			XmlNode _fullNameNode = node["FullName"];
			if(_fullNameNode != null)
            {
				_retObject._fullName = new QBStringType(false);
                _retObject._fullName.SetAsString(_fullNameNode.InnerText);
			}
			XmlNode _isActiveNode = node["IsActive"];
			if(_isActiveNode != null)
            {
				_retObject._isActive = new QBBoolType(false);
                _retObject._isActive.SetAsString(_isActiveNode.InnerText);
			}
			XmlNode _parentRefNode = node["ParentRef"];
			if(_parentRefNode != null)
            {
                // ParentRef is not created and then filled with SetAsString like the scalars;
                // QBBaseRef.FromXml builds the whole reference object from the element.
                _retObject._parentRef = QBBaseRef.FromXml(_parentRefNode);
			}
			XmlNode _sublevelNode = node["Sublevel"];
			if(_sublevelNode != null)
            {
				_retObject._sublevel = new QBIntType(false);
                // The Sublevel text is passed unchanged to QBIntType.SetAsString, which decides
                // how a non-numeric value is handled.
                _retObject._sublevel.SetAsString(_sublevelNode.InnerText);
			}

            return _retObject;
        }
		#endregion
    }
}
