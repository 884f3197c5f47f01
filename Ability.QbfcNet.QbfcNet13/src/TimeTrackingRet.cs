/*
 * Holds one time-tracking entry as a set of typed field wrappers and converts it to and from XML.
 * FromXml reads a parsed element into a new instance, creating only the fields whose child
 * elements exist. ToXml writes the instance back out as child elements of a caller-supplied node,
 * in a fixed order. The constructor, the read-only properties and both conversion methods share
 * the same private fields, so a field left null by one path is also null for the others. Plain
 * values are written only when set, while each reference field decides for itself whether it has
 * any content to write.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingRet : ITimeTrackingRet, IQBBase
	{
		/// <summary>
		/// Every field starts null unless the constructor is called with init set to true; FromXml
		/// relies on that and fills in only the elements it finds, so any code reading these fields
		/// or their properties has to allow for null.
		/// </summary>
		QBIDType            _txnID             ;
		QBDateTimeType      _timeCreated       ;
		QBDateTimeType      _timeModified      ;
		QBStringType        _editSequence      ;
		QBIntType           _txnNumber         ;
		QBDateType          _txnDate           ;
		QBBaseRef           _entityRef         ;
		QBBaseRef           _customerRef       ;
		QBBaseRef           _itemServiceRef    ;
		QBPriceType         _rate              ;
		QBTimeIntervalType  _duration          ;
		QBBaseRef           _classRef          ;
		QBBaseRef           _payrollItemWageRef;
		QBStringType        _notes             ;
		QBENBillableStatusType _billableStatus   ;
		QBGUIDType          _externalGUID      ;
		QBBoolType          _isBillable        ;
		QBBoolType          _isBilled          ;

		// Constructor.
		//
		internal                TimeTrackingRet   ( bool init )
		{
			// With init false every field stays null, which gives FromXml an empty shell; with
			// init true each wrapper is created up front with its own true argument, so every
			// property returns an object rather than null.
			if ( !init ) return;
			_txnID              = new QBIDType ( true );
			_timeCreated        = new QBDateTimeType ( true );
			_timeModified       = new QBDateTimeType ( true );
			_editSequence       = new QBStringType ( true );
			_txnNumber          = new QBIntType ( true );
			_txnDate            = new QBDateType ( true );
			_entityRef          = new QBBaseRef ( true );
			_customerRef        = new QBBaseRef ( true );
			_itemServiceRef     = new QBBaseRef ( true );
			_rate               = new QBPriceType ( true );
			_duration           = new QBTimeIntervalType ( true );
			_classRef           = new QBBaseRef ( true );
			_payrollItemWageRef = new QBBaseRef ( true );
			_notes              = new QBStringType ( true );
			_billableStatus     = new QBENBillableStatusType ( true ) ;
			_externalGUID       = new QBGUIDType ( true );
			_isBillable         = new QBBoolType ( true );
			_isBilled           = new QBBoolType ( true );
		}

		/// <summary>
		/// Created for each instance by the field initializer, independent of the init flag, so
		/// Type never returns null.
		/// </summary>
		ObjectType _type = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.TimeTrackingRet ) );
		public IObjectType      Type              { get { return _type ; } }
		/// <summary>
		/// The element names in these attributes repeat the literal strings used in ToXml and
		/// FromXml, so renaming an element means changing it in all three places to keep them in
		/// step.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType        TxnID             { get { return _txnID ; } }
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType  TimeCreated       { get { return _timeCreated ; } }
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType  TimeModified      { get { return _timeModified ; } }
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType    EditSequence      { get { return _editSequence ; } }
		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType       TxnNumber         { get { return _txnNumber ; } }
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType      TxnDate           { get { return _txnDate ; } }
		[System.Xml.Serialization.XmlElement("EntityRef")]
		public IQBBaseRef       EntityRef         { get { return _entityRef ; } }
		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef       CustomerRef       { get { return _customerRef ; } }
		[System.Xml.Serialization.XmlElement("ItemServiceRef")]
		public IQBBaseRef       ItemServiceRef    { get { return _itemServiceRef ; } }
		[System.Xml.Serialization.XmlElement("Rate")]
		public IQBPriceType     Rate              { get { return _rate ; } }
		[System.Xml.Serialization.XmlElement("Duration")]
		public IQBTimeIntervalType Duration       { get { return _duration ; } }
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef       ClassRef          { get { return _classRef ; } }
		[System.Xml.Serialization.XmlElement("PayrollItemWageRef")]
		public IQBBaseRef       PayrollItemWageRef{ get { return _payrollItemWageRef ; } }
		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType    Notes             { get { return _notes ; } }
		[System.Xml.Serialization.XmlElement("BillableStatus")]
		public IQBENBillableStatusType BillableStatus    { get { return _billableStatus ; } }
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType      ExternalGUID      { get { return _externalGUID ; } }
		[System.Xml.Serialization.XmlElement("IsBillable")]
		public IQBBoolType      IsBillable        { get { return _isBillable ; } }
		[System.Xml.Serialization.XmlElement("IsBilled")]
		public IQBBoolType      IsBilled          { get { return _isBilled ; } }

		/// <summary>
		/// Appends one child element per populated field under parent, in the same order as the
		/// fields are declared; parent must belong to a document, since every element is created
		/// through parent.OwnerDocument. Nothing is removed first, so calling it twice on the same
		/// node adds every element twice.
		/// </summary>
		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			// A scalar field is skipped both when it is null, as after FromXml found no such
			// element, and when the wrapper exists but IsSet reports false.
			if( _txnID != null && _txnID.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TxnID" );
				string tmp0 = _txnID.ToXmlString();
				// If ToXmlString returns null the element is still appended, just with no text, so
				// a set field always yields its element.
				if ( tmp0 != null ) elem.InnerText = tmp0;
				parent.AppendChild ( elem );
			}
			if( _timeCreated != null && _timeCreated.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TimeCreated" );
				string tmp1 = _timeCreated.ToXmlString();
				if ( tmp1 != null ) elem.InnerText = tmp1;
				parent.AppendChild ( elem );
			}
			if( _timeModified != null && _timeModified.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TimeModified" );
				string tmp2 = _timeModified.ToXmlString();
				if ( tmp2 != null ) elem.InnerText = tmp2;
				parent.AppendChild ( elem );
			}
			if( _editSequence != null && _editSequence.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "EditSequence" );
				string tmp3 = _editSequence.ToXmlString();
				if ( tmp3 != null ) elem.InnerText = tmp3;
				parent.AppendChild ( elem );
			}
			if( _txnNumber != null && _txnNumber.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TxnNumber" );
				string tmp4 = _txnNumber.ToXmlString();
				if ( tmp4 != null ) elem.InnerText = tmp4;
				parent.AppendChild ( elem );
			}
			if( _txnDate != null && _txnDate.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "TxnDate" );
				string tmp5 = _txnDate.ToXmlString();
				if ( tmp5 != null ) elem.InnerText = tmp5;
				parent.AppendChild ( elem );
			}
			// Reference fields are not tested with IsSet; the reference instead writes its own
			// children into a fresh element that is not yet attached to parent.
			QBBaseRef tmp6 = _entityRef;
			if ( tmp6 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "EntityRef" );
				tmp6.ToXml ( elem );
				// The element is attached only if the reference produced at least one child node,
				// so an empty reference leaves nothing in the output.
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			QBBaseRef tmp7 = _customerRef;
			if ( tmp7 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "CustomerRef" );
				tmp7.ToXml ( elem );
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			QBBaseRef tmp8 = _itemServiceRef;
			if ( tmp8 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ItemServiceRef" );
				tmp8.ToXml ( elem );
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			// Rate and Duration come between ItemServiceRef and ClassRef, so the output
			// interleaves scalar and reference elements in field order rather than grouping them
			// by kind.
			if( _rate != null && _rate.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Rate" );
				string tmp9 = _rate.ToXmlString();
				if ( tmp9 != null ) elem.InnerText = tmp9;
				parent.AppendChild ( elem );
			}
			if( _duration != null && _duration.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Duration" );
				string tmp10 = _duration.ToXmlString();
				if ( tmp10 != null ) elem.InnerText = tmp10;
				parent.AppendChild ( elem );
			}
			QBBaseRef tmp11 = _classRef;
			if ( tmp11 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ClassRef" );
				tmp11.ToXml ( elem );
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			QBBaseRef tmp12 = _payrollItemWageRef;
			if ( tmp12 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "PayrollItemWageRef" );
				tmp12.ToXml ( elem );
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			if( _notes != null && _notes.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Notes" );
				string tmp13 = _notes.ToXmlString();
				if ( tmp13 != null ) elem.InnerText = tmp13;
				parent.AppendChild ( elem );
			}
			if( _billableStatus != null && _billableStatus.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "BillableStatus" );
				string tmp14 = _billableStatus.ToXmlString();
				if ( tmp14 != null ) elem.InnerText = tmp14;
				parent.AppendChild ( elem );
			}
			if( _externalGUID != null && _externalGUID.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ExternalGUID" );
				string tmp15 = _externalGUID.ToXmlString();
				if ( tmp15 != null ) elem.InnerText = tmp15;
				parent.AppendChild ( elem );
			}
			if( _isBillable != null && _isBillable.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "IsBillable" );
				string tmp16 = _isBillable.ToXmlString();
				if ( tmp16 != null ) elem.InnerText = tmp16;
				parent.AppendChild ( elem );
			}
			if( _isBilled != null && _isBilled.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "IsBilled" );
				string tmp17 = _isBilled.ToXmlString();
				if ( tmp17 != null ) elem.InnerText = tmp17;
				parent.AppendChild ( elem );
			}
		}

		/// <summary>
		/// Builds an entry from a response node. A field left null by FromXml is skipped.
		/// </summary>
		internal static Ability.QbfcNet.QbfcNet13.TimeTrackingRet FromXml
			( System.Xml.XmlNode node ) 
		{
			// Starts from the init-false shell so that every field stays null until a matching
			// child element is found below.
			Ability.QbfcNet.QbfcNet13.TimeTrackingRet rv = new Ability.QbfcNet.QbfcNet13.TimeTrackingRet ( false );
			// The string indexer returns the first child element with exactly that name, so a
			// repeated element contributes only its first occurrence and a missing one leaves the
			// field null.
			System.Xml.XmlNode tmp18 = node["TxnID"];
			if ( tmp18 != null ) 
			{
				rv._txnID = new QBIDType ( false );
				// InnerText is passed on as is, including an empty string for an empty element;
				// checking and converting the text is left to each wrapper's SetAsString.
				rv._txnID.SetAsString ( tmp18.InnerText );
			}
			System.Xml.XmlNode tmp19 = node["TimeCreated"];
			if ( tmp19 != null ) 
			{
				rv._timeCreated = new QBDateTimeType ( false );
				rv._timeCreated.SetAsString ( tmp19.InnerText );
			}
			System.Xml.XmlNode tmp20 = node["TimeModified"];
			if ( tmp20 != null ) 
			{
				rv._timeModified = new QBDateTimeType ( false );
				rv._timeModified.SetAsString ( tmp20.InnerText );
			}
			System.Xml.XmlNode tmp21 = node["EditSequence"];
			if ( tmp21 != null ) 
			{
				rv._editSequence = new QBStringType ( false );
				rv._editSequence.SetAsString ( tmp21.InnerText );
			}
			System.Xml.XmlNode tmp22 = node["TxnNumber"];
			if ( tmp22 != null ) 
			{
				rv._txnNumber = new QBIntType ( false );
				rv._txnNumber.SetAsString ( tmp22.InnerText );
			}
			System.Xml.XmlNode tmp23 = node["TxnDate"];
			if ( tmp23 != null ) 
			{
				rv._txnDate = new QBDateType ( false );
				rv._txnDate.SetAsString ( tmp23.InnerText );
			}
			System.Xml.XmlNode tmp24 = node["EntityRef"];
			if ( tmp24 != null ) 
			{
				// References are built by QBBaseRef.FromXml from their whole element rather than
				// through SetAsString, matching ToXml, which has the reference write child nodes
				// instead of a single text value.
				rv._entityRef = QBBaseRef.FromXml ( tmp24 );
			}
			System.Xml.XmlNode tmp25 = node["CustomerRef"];
			if ( tmp25 != null ) 
			{
				rv._customerRef = QBBaseRef.FromXml ( tmp25 );
			}
			System.Xml.XmlNode tmp26 = node["ItemServiceRef"];
			if ( tmp26 != null ) 
			{
				rv._itemServiceRef = QBBaseRef.FromXml ( tmp26 );
			}
			System.Xml.XmlNode tmp27 = node["Rate"];
			if ( tmp27 != null ) 
			{
				rv._rate = new QBPriceType ( false );
				rv._rate.SetAsString ( tmp27.InnerText );
			}
			System.Xml.XmlNode tmp28 = node["Duration"];
			if ( tmp28 != null ) 
			{
				rv._duration = new QBTimeIntervalType ( false );
				rv._duration.SetAsString ( tmp28.InnerText );
			}
			System.Xml.XmlNode tmp29 = node["ClassRef"];
			if ( tmp29 != null ) 
			{
				rv._classRef = QBBaseRef.FromXml ( tmp29 );
			}
			System.Xml.XmlNode tmp30 = node["PayrollItemWageRef"];
			if ( tmp30 != null ) 
			{
				rv._payrollItemWageRef = QBBaseRef.FromXml ( tmp30 );
			}
			System.Xml.XmlNode tmp31 = node["Notes"];
			if ( tmp31 != null ) 
			{
				rv._notes = new QBStringType ( false );
				rv._notes.SetAsString ( tmp31.InnerText );
			}
			System.Xml.XmlNode tmp32 = node["BillableStatus"];
			if ( tmp32 != null ) 
			{
				rv._billableStatus = new QBENBillableStatusType ( false );
				rv._billableStatus.SetAsString ( tmp32.InnerText );
			}
			System.Xml.XmlNode tmp33 = node["ExternalGUID"];
			if ( tmp33 != null ) 
			{
				rv._externalGUID = new QBGUIDType ( false );
				rv._externalGUID.SetAsString ( tmp33.InnerText );
			}
			System.Xml.XmlNode tmp34 = node["IsBillable"];
			if ( tmp34 != null ) 
			{
				rv._isBillable = new QBBoolType ( false );
				rv._isBillable.SetAsString ( tmp34.InnerText );
			}
			System.Xml.XmlNode tmp35 = node["IsBilled"];
			if ( tmp35 != null ) 
			{
				rv._isBilled = new QBBoolType ( false );
				rv._isBilled.SetAsString ( tmp35.InnerText );
			}
			// The order of the lookups above does not affect input, because each one searches the
			// children of node by name; only ToXml fixes an element order.
			return rv;
		}
	} // TimeTrackingRet
} // namespace Ability.QbfcNet.QbfcNet13
