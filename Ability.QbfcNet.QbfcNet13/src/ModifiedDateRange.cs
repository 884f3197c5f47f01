/*
 * Holds a FromModifiedDate and a ToModifiedDate and converts them to and from XML. Each bound is
 * optional and handled independently. ToXml writes a bound only when its holder exists and is set,
 * and FromXml creates a holder only for a bound whose element it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class ModifiedDateRange : IModifiedDateRange, IQBBase {

		private QBDateTimeType _fromModifiedDate;
		private QBDateTimeType _toModifiedDate;
		private ObjectType _type = new ObjectType(typeof(ModifiedDateRange));

		/// <summary>
		/// init false leaves both bounds null; FromXml uses this so an absent bound reads back as
		/// null rather than as an unset holder.
		/// </summary>
		internal ModifiedDateRange(bool init) {
			if(!init) return;
			_fromModifiedDate = new QBDateTimeType(true);
			_toModifiedDate = new QBDateTimeType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate { get { return _fromModifiedDate; }}


		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate { get { return _toModifiedDate; }}

		/// <summary>
		/// FromModifiedDate is written before ToModifiedDate. With only FromModifiedDate set,
		/// parent gains one child and no ToModifiedDate element. This code does not compare the two
		/// dates.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) {
				XmlElement tagFromModifiedDate = parent.OwnerDocument.CreateElement("FromModifiedDate");
				string valFromModifiedDate = _fromModifiedDate.ToXmlString();
				if(valFromModifiedDate != null) tagFromModifiedDate.InnerText = valFromModifiedDate;
				parent.AppendChild(tagFromModifiedDate);}

			if (_toModifiedDate != null && _toModifiedDate.IsSet()) {
				XmlElement tagToModifiedDate = parent.OwnerDocument.CreateElement("ToModifiedDate");
				string valToModifiedDate = _toModifiedDate.ToXmlString();
				if(valToModifiedDate != null) tagToModifiedDate.InnerText = valToModifiedDate;
				parent.AppendChild(tagToModifiedDate);}}

		/// <summary>
		/// The text of each element goes to QBDateTimeType.SetAsString unchanged; an empty element
		/// still creates a holder.
		/// </summary>
		internal static ModifiedDateRange FromXml(XmlNode node){
			ModifiedDateRange val = new ModifiedDateRange(false);
			XmlNode tagFromModifiedDate = node["FromModifiedDate"];
			if(tagFromModifiedDate != null){
				val._fromModifiedDate = new QBDateTimeType(false);
				val._fromModifiedDate.SetAsString(tagFromModifiedDate.InnerText);}
			XmlNode tagToModifiedDate = node["ToModifiedDate"];
			if(tagToModifiedDate != null){
				val._toModifiedDate = new QBDateTimeType(false);
				val._toModifiedDate.SetAsString(tagToModifiedDate.InnerText);}
			return val;}}}
