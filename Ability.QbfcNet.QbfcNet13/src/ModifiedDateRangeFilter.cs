/*
 * Has the same two fields and XML handling as ModifiedDateRange: optional FromModifiedDate and
 * ToModifiedDate values, written by ToXml only when present and set, and read by FromXml only when
 * their elements exist. An init-true instance gives callers empty holders, while a parsed one has
 * holders only for elements in the input.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class ModifiedDateRangeFilter : IModifiedDateRangeFilter, IQBBase {

		private QBDateTimeType _fromModifiedDate;
		private QBDateTimeType _toModifiedDate;
		private ObjectType _type = new ObjectType(typeof(ModifiedDateRangeFilter));

		/// <summary>
		/// Passing false skips creating holders, leaving both fields null until FromXml fills the
		/// ones it finds.
		/// </summary>
		internal ModifiedDateRangeFilter(bool init) {
			if(!init) return;
			_fromModifiedDate = new QBDateTimeType(true);
			_toModifiedDate = new QBDateTimeType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate { get { return _fromModifiedDate; }}


		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate { get { return _toModifiedDate; }}

		/// <summary>
		/// Emits at most two children, FromModifiedDate then ToModifiedDate, and nothing at all
		/// when neither holder is set.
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
		/// node must be the filter element itself, since lookups search only its direct children by
		/// name; the first match wins.
		/// </summary>
		internal static ModifiedDateRangeFilter FromXml(XmlNode node){
			ModifiedDateRangeFilter val = new ModifiedDateRangeFilter(false);
			XmlNode tagFromModifiedDate = node["FromModifiedDate"];
			if(tagFromModifiedDate != null){
				val._fromModifiedDate = new QBDateTimeType(false);
				val._fromModifiedDate.SetAsString(tagFromModifiedDate.InnerText);}
			XmlNode tagToModifiedDate = node["ToModifiedDate"];
			if(tagToModifiedDate != null){
				val._toModifiedDate = new QBDateTimeType(false);
				val._toModifiedDate.SetAsString(tagToModifiedDate.InnerText);}
			return val;}}}
