/*
 * Holds one to-do record as typed field wrappers and converts it to and from XML. FromXml fills
 * only the fields whose elements are present, and ToXml writes back the set ones in declaration
 * order. The ORListRef choice works differently: it has no element of its own and reads from and
 * writes to the record's node directly. Because the enum field is named _type, the object-type
 * descriptor lives in _type_2. The two are exposed through swapped names: the Type property
 * returns the descriptor, while Type_2 returns the enum value.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ToDoRet : IToDoRet, IQBBase
	{
		QBIDType            _listID            ;
		QBDateTimeType      _timeCreated       ;
		QBDateTimeType      _timeModified      ;
		QBStringType        _editSequence      ;
		QBStringType        _notes             ;
		QBBoolType          _isActive          ;
		/// <summary>
		/// Holds the value of the Type child element, not the object-type descriptor; ToXml and
		/// FromXml both use it under the element name Type.
		/// </summary>
		QBENTypeType        _type              ;
		QBENPriorityType    _priority          ;
		/// <summary>
		/// Unlike the other fields, this choice object puts its elements directly inside the
		/// record's own element rather than under a wrapper element named after it.
		/// </summary>
		ORListRef           _orlistRef         ;
		QBBoolType          _isDone            ;
		QBDateType          _reminderDate      ;
		QBTimeIntervalType  _reminderTime      ;

		// Constructor.
		//
		internal                ToDoRet           ( bool init )
		{
			// With init false everything stays null for FromXml; with init true every wrapper,
			// including the ORListRef choice, is created up front.
			if ( !init ) return;
			_listID             = new QBIDType ( true );
			_timeCreated        = new QBDateTimeType ( true );
			_timeModified       = new QBDateTimeType ( true );
			_editSequence       = new QBStringType ( true );
			_notes              = new QBStringType ( true );
			_isActive           = new QBBoolType ( true );
			_type               = new QBENTypeType ( true ) ;
			_priority           = new QBENPriorityType ( true ) ;
			_orlistRef          = new ORListRef ( true );
			_isDone             = new QBBoolType ( true );
			_reminderDate       = new QBDateType ( true );
			_reminderTime       = new QBTimeIntervalType ( true );
		}

		/// <summary>
		/// Named _type_2 because _type already holds the Type element value; the Type property
		/// returns this descriptor, so the element's value has to be read through Type_2.
		/// </summary>
		ObjectType _type_2 = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.ToDoRet ) );
		public IObjectType      Type              { get { return _type_2 ; } }
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType        ListID            { get { return _listID ; } }
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType  TimeCreated       { get { return _timeCreated ; } }
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType  TimeModified      { get { return _timeModified ; } }
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType    EditSequence      { get { return _editSequence ; } }
		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType    Notes             { get { return _notes ; } }
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType      IsActive          { get { return _isActive ; } }
		/// <summary>
		/// The XML name Type belongs to this property, while the C# name Type is taken by the
		/// descriptor property above.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Type")]
		public IQBENTypeType    Type_2            { get { return _type ; } }
		[System.Xml.Serialization.XmlElement("Priority")]
		public IQBENPriorityType Priority         { get { return _priority ; } }
		[System.Xml.Serialization.XmlElement("ORListRef")]
		public IORListRef       ORListRef         { get { return _orlistRef ; } }
		[System.Xml.Serialization.XmlElement("IsDone")]
		public IQBBoolType      IsDone            { get { return _isDone ; } }
		[System.Xml.Serialization.XmlElement("ReminderDate")]
		public IQBDateType      ReminderDate      { get { return _reminderDate ; } }
		[System.Xml.Serialization.XmlElement("ReminderTime")]
		public IQBTimeIntervalType ReminderTime   { get { return _reminderTime ; } }

		/// <summary>
		/// Appends one child per populated field under parent, which must belong to a document
		/// since elements are created through its OwnerDocument; calling it twice on the same node
		/// duplicates the children.
		/// </summary>
		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			if( _listID != null && _listID.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ListID" );
				string tmp38 = _listID.ToXmlString();
				if ( tmp38 != null ) elem.InnerText = tmp38;
				parent.AppendChild ( elem );
			}
			if( _timeCreated != null && _timeCreated.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TimeCreated" );
				string tmp39 = _timeCreated.ToXmlString();
				if ( tmp39 != null ) elem.InnerText = tmp39;
				parent.AppendChild ( elem );
			}
			if( _timeModified != null && _timeModified.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TimeModified" );
				string tmp40 = _timeModified.ToXmlString();
				if ( tmp40 != null ) elem.InnerText = tmp40;
				parent.AppendChild ( elem );
			}
			if( _editSequence != null && _editSequence.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "EditSequence" );
				string tmp41 = _editSequence.ToXmlString();
				if ( tmp41 != null ) elem.InnerText = tmp41;
				parent.AppendChild ( elem );
			}
			if( _notes != null && _notes.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Notes" );
				string tmp42 = _notes.ToXmlString();
				if ( tmp42 != null ) elem.InnerText = tmp42;
				parent.AppendChild ( elem );
			}
			if( _isActive != null && _isActive.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "IsActive" );
				string tmp43 = _isActive.ToXmlString();
				if ( tmp43 != null ) elem.InnerText = tmp43;
				parent.AppendChild ( elem );
			}
			// Written as an element named Type from the _type field, so it is independent of the
			// _type_2 descriptor.
			if( _type != null && _type.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Type" );
				string tmp44 = _type.ToXmlString();
				if ( tmp44 != null ) elem.InnerText = tmp44;
				parent.AppendChild ( elem );
			}
			if( _priority != null && _priority.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Priority" );
				string tmp45 = _priority.ToXmlString();
				if ( tmp45 != null ) elem.InnerText = tmp45;
				parent.AppendChild ( elem );
			}
			// No ORListRef element is created: the choice object receives parent itself and
			// appends any elements it has there, between Priority and IsDone, keeping the field
			// order.
			ORListRef tmp46 = _orlistRef;
			if ( tmp46 != null ) tmp46.ToXml ( parent );
			if( _isDone != null && _isDone.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "IsDone" );
				string tmp47 = _isDone.ToXmlString();
				if ( tmp47 != null ) elem.InnerText = tmp47;
				parent.AppendChild ( elem );
			}
			if( _reminderDate != null && _reminderDate.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ReminderDate" );
				string tmp48 = _reminderDate.ToXmlString();
				if ( tmp48 != null ) elem.InnerText = tmp48;
				parent.AppendChild ( elem );
			}
			if( _reminderTime != null && _reminderTime.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ReminderTime" );
				string tmp49 = _reminderTime.ToXmlString();
				if ( tmp49 != null ) elem.InnerText = tmp49;
				parent.AppendChild ( elem );
			}
		}

		internal static Ability.QbfcNet.QbfcNet13.ToDoRet FromXml
			( System.Xml.XmlNode node ) 
		{
			// Starts from the init-false shell so each field stays null until its element is
			// found; each lookup below takes only the first child with the matching name.
			Ability.QbfcNet.QbfcNet13.ToDoRet rv = new Ability.QbfcNet.QbfcNet13.ToDoRet ( false );
			System.Xml.XmlNode tmp50 = node["ListID"];
			if ( tmp50 != null ) 
			{
				rv._listID = new QBIDType ( false );
				rv._listID.SetAsString ( tmp50.InnerText );
			}
			System.Xml.XmlNode tmp51 = node["TimeCreated"];
			if ( tmp51 != null ) 
			{
				rv._timeCreated = new QBDateTimeType ( false );
				rv._timeCreated.SetAsString ( tmp51.InnerText );
			}
			System.Xml.XmlNode tmp52 = node["TimeModified"];
			if ( tmp52 != null ) 
			{
				rv._timeModified = new QBDateTimeType ( false );
				rv._timeModified.SetAsString ( tmp52.InnerText );
			}
			System.Xml.XmlNode tmp53 = node["EditSequence"];
			if ( tmp53 != null ) 
			{
				rv._editSequence = new QBStringType ( false );
				rv._editSequence.SetAsString ( tmp53.InnerText );
			}
			System.Xml.XmlNode tmp54 = node["Notes"];
			if ( tmp54 != null ) 
			{
				rv._notes = new QBStringType ( false );
				rv._notes.SetAsString ( tmp54.InnerText );
			}
			System.Xml.XmlNode tmp55 = node["IsActive"];
			if ( tmp55 != null ) 
			{
				rv._isActive = new QBBoolType ( false );
				rv._isActive.SetAsString ( tmp55.InnerText );
			}
			System.Xml.XmlNode tmp56 = node["Type"];
			if ( tmp56 != null ) 
			{
				rv._type = new QBENTypeType ( false );
				rv._type.SetAsString ( tmp56.InnerText );
			}
			System.Xml.XmlNode tmp57 = node["Priority"];
			if ( tmp57 != null ) 
			{
				rv._priority = new QBENPriorityType ( false );
				rv._priority.SetAsString ( tmp57.InnerText );
			}
			// Assigned without a presence check, because the choice object receives the whole
			// record node and looks for its own candidate elements there; what it returns when
			// none is present depends on ORListRef.FromXml.
			rv._orlistRef = Ability.QbfcNet.QbfcNet13.ORListRef.FromXml ( node );
			System.Xml.XmlNode tmp58 = node["IsDone"];
			if ( tmp58 != null ) 
			{
				rv._isDone = new QBBoolType ( false );
				rv._isDone.SetAsString ( tmp58.InnerText );
			}
			System.Xml.XmlNode tmp59 = node["ReminderDate"];
			if ( tmp59 != null ) 
			{
				rv._reminderDate = new QBDateType ( false );
				rv._reminderDate.SetAsString ( tmp59.InnerText );
			}
			System.Xml.XmlNode tmp60 = node["ReminderTime"];
			if ( tmp60 != null ) 
			{
				rv._reminderTime = new QBTimeIntervalType ( false );
				rv._reminderTime.SetAsString ( tmp60.InnerText );
			}
			// Fields whose elements were missing remain null, so properties such as IsDone or
			// ReminderTime return null for a record that omitted them.
			return rv;
		}
	} // ToDoRet
} // namespace Ability.QbfcNet.QbfcNet13
