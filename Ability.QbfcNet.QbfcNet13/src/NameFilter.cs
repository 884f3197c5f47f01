/*
 * Holds a match criterion and a name for filtering, and converts them to and from XML. An
 * init-true instance gives callers empty holders to fill. ToXml writes MatchCriterion then Name,
 * each only when present and set. FromXml creates a holder only for each element it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class NameFilter : INameFilter, IQBBase {

		private QBENMatchCriterionType _matchCriterion;
		private QBStringType _name;
		private ObjectType _type = new ObjectType(typeof(NameFilter));

		/// <summary>
		/// init false leaves both fields null so that parsed instances show exactly which elements
		/// were present.
		/// </summary>
		internal NameFilter(bool init) {
			if(!init) return;
			_matchCriterion = new QBENMatchCriterionType(true);
			_name = new QBStringType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("MatchCriterion")]
		public IQBENMatchCriterionType MatchCriterion { get { return _matchCriterion; }}


		[XmlElement("Name")]
		public IQBStringType Name { get { return _name; }}

		/// <summary>
		/// The two elements are emitted independently; nothing here requires a Name when
		/// MatchCriterion is set, or the reverse.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_matchCriterion != null && _matchCriterion.IsSet()) {
				XmlElement tagMatchCriterion = parent.OwnerDocument.CreateElement("MatchCriterion");
				string valMatchCriterion = _matchCriterion.ToXmlString();
				if(valMatchCriterion != null) tagMatchCriterion.InnerText = valMatchCriterion;
				parent.AppendChild(tagMatchCriterion);}

			if (_name != null && _name.IsSet()) {
				XmlElement tagName = parent.OwnerDocument.CreateElement("Name");
				string valName = _name.ToXmlString();
				if(valName != null) tagName.InnerText = valName;
				parent.AppendChild(tagName);}}

		/// <summary>
		/// MatchCriterion text is handed to QBENMatchCriterionType.SetAsString as it stands; how an
		/// unknown value is treated is decided there.
		/// </summary>
		internal static NameFilter FromXml(XmlNode node){
			NameFilter val = new NameFilter(false);
			XmlNode tagMatchCriterion = node["MatchCriterion"];
			if(tagMatchCriterion != null){
				val._matchCriterion = new QBENMatchCriterionType(false);
				val._matchCriterion.SetAsString(tagMatchCriterion.InnerText);}
			XmlNode tagName = node["Name"];
			if(tagName != null){
				val._name = new QBStringType(false);
				val._name.SetAsString(tagName.InnerText);}
			return val;}}}
