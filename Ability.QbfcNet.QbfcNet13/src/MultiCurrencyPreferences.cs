/*
 * Holds a multi-currency flag and a home currency reference, and converts them to and from XML.
 * ToXml writes the flag when it is set and wraps the reference in a HomeCurrencyRef element kept
 * only if the reference adds content. FromXml creates the flag holder and parses the reference
 * only when their elements are present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MultiCurrencyPreferences : IMultiCurrencyPreferences, IQBBase {

		private QBBoolType _isMultiCurrencyOn;
		private QBBaseRef _homeCurrencyRef;
		private ObjectType _type = new ObjectType(typeof(MultiCurrencyPreferences));

		/// <summary>
		/// init true gives an unset flag and an empty reference to fill; init false leaves both
		/// null for FromXml to assign.
		/// </summary>
		internal MultiCurrencyPreferences(bool init) {
			if(!init) return;
			_isMultiCurrencyOn = new QBBoolType(true);
			_homeCurrencyRef = new QBBaseRef(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("IsMultiCurrencyOn")]
		public IQBBoolType IsMultiCurrencyOn { get { return _isMultiCurrencyOn; }}


		[XmlElement("HomeCurrencyRef")]
		public IQBBaseRef HomeCurrencyRef { get { return _homeCurrencyRef; }}

		/// <summary>
		/// IsMultiCurrencyOn is written before HomeCurrencyRef. Output requires parent to belong to
		/// a document, because parent.OwnerDocument creates each element.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_isMultiCurrencyOn != null && _isMultiCurrencyOn.IsSet()) {
				XmlElement tagIsMultiCurrencyOn = parent.OwnerDocument.CreateElement("IsMultiCurrencyOn");
				string valIsMultiCurrencyOn = _isMultiCurrencyOn.ToXmlString();
				if(valIsMultiCurrencyOn != null) tagIsMultiCurrencyOn.InnerText = valIsMultiCurrencyOn;
				parent.AppendChild(tagIsMultiCurrencyOn);}

			// The reference writes into a detached element first; the HasChildNodes check drops
			// the wrapper when nothing was written, so an untouched reference emits no empty tag.
			QBBaseRef tmpHomeCurrencyRef = _homeCurrencyRef;
			if (tmpHomeCurrencyRef != null){
				XmlElement tagHomeCurrencyRef = parent.OwnerDocument.CreateElement("HomeCurrencyRef");
				tmpHomeCurrencyRef.ToXml(tagHomeCurrencyRef);
				if(tagHomeCurrencyRef.HasChildNodes)
					parent.AppendChild(tagHomeCurrencyRef);}}

		/// <summary>
		/// The reference is built by QBBaseRef.FromXml from the whole HomeCurrencyRef element. The
		/// flag text goes to SetAsString as it stands.
		/// </summary>
		internal static MultiCurrencyPreferences FromXml(XmlNode node){
			MultiCurrencyPreferences val = new MultiCurrencyPreferences(false);
			XmlNode tagIsMultiCurrencyOn = node["IsMultiCurrencyOn"];
			if(tagIsMultiCurrencyOn != null){
				val._isMultiCurrencyOn = new QBBoolType(false);
				val._isMultiCurrencyOn.SetAsString(tagIsMultiCurrencyOn.InnerText);}
			XmlNode tagHomeCurrencyRef = node["HomeCurrencyRef"];
			if(tagHomeCurrencyRef != null){
				val._homeCurrencyRef = QBBaseRef.FromXml(tagHomeCurrencyRef);}
			return val;}}}
