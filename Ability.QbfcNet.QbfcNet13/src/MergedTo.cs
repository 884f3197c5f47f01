/*
 * Holds five values, a ListID, TimeCreated and TimeModified date-times, an EditSequence and a
 * FullName, and converts them to and from XML. An init-true instance gives callers empty holders
 * to fill. ToXml walks the fields in a fixed order and writes only those that exist and are set.
 * FromXml builds from null fields and creates a holder just for each child element it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MergedTo : IMergedTo, IQBBase {

		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _fullName;
		private ObjectType _type = new ObjectType(typeof(MergedTo));

		/// <summary>
		/// When init is false all five fields remain null, so a parsed instance reports null for
		/// every element the input lacked.
		/// </summary>
		internal MergedTo(bool init) {
			if(!init) return;
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_fullName = new QBStringType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; }}


		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; }}


		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified { get { return _timeModified; }}


		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; }}


		[XmlElement("FullName")]
		public IQBStringType FullName { get { return _fullName; }}

		/// <summary>
		/// Child order is ListID, TimeCreated, TimeModified, EditSequence, FullName. For example,
		/// if only TimeModified and FullName are set, parent gains exactly those two children, in
		/// that order.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_listID != null && _listID.IsSet()) {
				XmlElement tagListID = parent.OwnerDocument.CreateElement("ListID");
				string valListID = _listID.ToXmlString();
				if(valListID != null) tagListID.InnerText = valListID;
				parent.AppendChild(tagListID);}

			// Both date-time fields use QBDateTimeType.ToXmlString for their text; if it returns
			// null the element is still written, empty.
			if (_timeCreated != null && _timeCreated.IsSet()) {
				XmlElement tagTimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string valTimeCreated = _timeCreated.ToXmlString();
				if(valTimeCreated != null) tagTimeCreated.InnerText = valTimeCreated;
				parent.AppendChild(tagTimeCreated);}

			if (_timeModified != null && _timeModified.IsSet()) {
				XmlElement tagTimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string valTimeModified = _timeModified.ToXmlString();
				if(valTimeModified != null) tagTimeModified.InnerText = valTimeModified;
				parent.AppendChild(tagTimeModified);}

			// A null holder and a holder whose IsSet is false are treated alike: no element.
			if (_editSequence != null && _editSequence.IsSet()) {
				XmlElement tagEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string valEditSequence = _editSequence.ToXmlString();
				if(valEditSequence != null) tagEditSequence.InnerText = valEditSequence;
				parent.AppendChild(tagEditSequence);}

			if (_fullName != null && _fullName.IsSet()) {
				XmlElement tagFullName = parent.OwnerDocument.CreateElement("FullName");
				string valFullName = _fullName.ToXmlString();
				if(valFullName != null) tagFullName.InnerText = valFullName;
				parent.AppendChild(tagFullName);}}

		/// <summary>
		/// Lookups take the first child element with each name and ignore other children, so input
		/// order does not matter here even though ToXml writes a fixed order.
		/// </summary>
		internal static MergedTo FromXml(XmlNode node){
			MergedTo val = new MergedTo(false);
			XmlNode tagListID = node["ListID"];
			if(tagListID != null){
				val._listID = new QBIDType(false);
				val._listID.SetAsString(tagListID.InnerText);}
			XmlNode tagTimeCreated = node["TimeCreated"];
			if(tagTimeCreated != null){
				val._timeCreated = new QBDateTimeType(false);
				val._timeCreated.SetAsString(tagTimeCreated.InnerText);}
			XmlNode tagTimeModified = node["TimeModified"];
			if(tagTimeModified != null){
				val._timeModified = new QBDateTimeType(false);
				val._timeModified.SetAsString(tagTimeModified.InnerText);}
			XmlNode tagEditSequence = node["EditSequence"];
			// A present EditSequence element always gets a fresh holder, even when its text is
			// empty.
			if(tagEditSequence != null){
				val._editSequence = new QBStringType(false);
				val._editSequence.SetAsString(tagEditSequence.InnerText);}
			XmlNode tagFullName = node["FullName"];
			if(tagFullName != null){
				val._fullName = new QBStringType(false);
				val._fullName.SetAsString(tagFullName.InnerText);}
			return val;}}}
