/*
 * Holds the two ends of a name range, FromName and ToName, and converts them to and from XML.
 * Either end is optional. ToXml writes an end only when its holder exists and is set, and FromXml
 * creates a holder only for an end whose element it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class NameRangeFilter : INameRangeFilter, IQBBase {

		private QBStringType _fromName;
		private QBStringType _toName;
		private ObjectType _type = new ObjectType(typeof(NameRangeFilter));

		/// <summary>
		/// init false leaves both ends null, so a parsed range reports null for any bound the input
		/// omitted.
		/// </summary>
		internal NameRangeFilter(bool init) {
			if(!init) return;
			_fromName = new QBStringType(true);
			_toName = new QBStringType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("FromName")]
		public IQBStringType FromName { get { return _fromName; }}


		[XmlElement("ToName")]
		public IQBStringType ToName { get { return _toName; }}

		/// <summary>
		/// FromName precedes ToName. With only ToName set, parent gains one child; this code does
		/// not compare the two names.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_fromName != null && _fromName.IsSet()) {
				XmlElement tagFromName = parent.OwnerDocument.CreateElement("FromName");
				string valFromName = _fromName.ToXmlString();
				if(valFromName != null) tagFromName.InnerText = valFromName;
				parent.AppendChild(tagFromName);}

			if (_toName != null && _toName.IsSet()) {
				XmlElement tagToName = parent.OwnerDocument.CreateElement("ToName");
				string valToName = _toName.ToXmlString();
				if(valToName != null) tagToName.InnerText = valToName;
				parent.AppendChild(tagToName);}}

		/// <summary>
		/// Lookups read direct children of node by name, taking the first match; an empty element
		/// yields a holder set from an empty string.
		/// </summary>
		internal static NameRangeFilter FromXml(XmlNode node){
			NameRangeFilter val = new NameRangeFilter(false);
			XmlNode tagFromName = node["FromName"];
			if(tagFromName != null){
				val._fromName = new QBStringType(false);
				val._fromName.SetAsString(tagFromName.InnerText);}
			XmlNode tagToName = node["ToName"];
			if(tagToName != null){
				val._toName = new QBStringType(false);
				val._toName.SetAsString(tagToName.InnerText);}
			return val;}}}
