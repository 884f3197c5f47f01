/*
 * Holds a ListID, a TimeDeleted date-time and a FullName, and converts them to and from XML.
 * Callers fill holders from an init-true instance. ToXml emits only the values that exist and are
 * set. FromXml creates holders only for child elements that are present, so a parsed instance can
 * expose null properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MergedFrom : IMergedFrom, IQBBase {

		private QBIDType _listID;
		private QBDateTimeType _timeDeleted;
		private QBStringType _fullName;
		private ObjectType _type = new ObjectType(typeof(MergedFrom));

		/// <summary>
		/// With init false all three fields stay null until FromXml assigns the ones whose elements
		/// it finds.
		/// </summary>
		internal MergedFrom(bool init) {
			if(!init) return;
			_listID = new QBIDType(true);
			_timeDeleted = new QBDateTimeType(true);
			_fullName = new QBStringType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; }}


		[XmlElement("TimeDeleted")]
		public IQBDateTimeType TimeDeleted { get { return _timeDeleted; }}


		[XmlElement("FullName")]
		public IQBStringType FullName { get { return _fullName; }}

		/// <summary>
		/// Writes ListID, TimeDeleted and FullName in that order; each is independent, so any
		/// subset, including none, can appear.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_listID != null && _listID.IsSet()) {
				XmlElement tagListID = parent.OwnerDocument.CreateElement("ListID");
				string valListID = _listID.ToXmlString();
				if(valListID != null) tagListID.InnerText = valListID;
				parent.AppendChild(tagListID);}

			// The date-time text comes entirely from QBDateTimeType.ToXmlString; this method does
			// no formatting of its own.
			if (_timeDeleted != null && _timeDeleted.IsSet()) {
				XmlElement tagTimeDeleted = parent.OwnerDocument.CreateElement("TimeDeleted");
				string valTimeDeleted = _timeDeleted.ToXmlString();
				if(valTimeDeleted != null) tagTimeDeleted.InnerText = valTimeDeleted;
				parent.AppendChild(tagTimeDeleted);}

			if (_fullName != null && _fullName.IsSet()) {
				XmlElement tagFullName = parent.OwnerDocument.CreateElement("FullName");
				string valFullName = _fullName.ToXmlString();
				if(valFullName != null) tagFullName.InnerText = valFullName;
				parent.AppendChild(tagFullName);}}

		/// <summary>
		/// TimeDeleted text goes to QBDateTimeType.SetAsString unchanged; any parsing or rejection
		/// of the format happens there, not here.
		/// </summary>
		internal static MergedFrom FromXml(XmlNode node){
			MergedFrom val = new MergedFrom(false);
			XmlNode tagListID = node["ListID"];
			if(tagListID != null){
				val._listID = new QBIDType(false);
				val._listID.SetAsString(tagListID.InnerText);}
			XmlNode tagTimeDeleted = node["TimeDeleted"];
			if(tagTimeDeleted != null){
				val._timeDeleted = new QBDateTimeType(false);
				val._timeDeleted.SetAsString(tagTimeDeleted.InnerText);}
			XmlNode tagFullName = node["FullName"];
			if(tagFullName != null){
				val._fullName = new QBStringType(false);
				val._fullName.SetAsString(tagFullName.InnerText);}
			return val;}}}
