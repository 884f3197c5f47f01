/*
 * Holds two boolean settings, IsMultiLocationInventoryAvailable and
 * IsMultiLocationInventoryEnabled, and converts them to and from XML. The two flags are
 * independent holders. An init-true instance starts with both unset for callers to fill. ToXml
 * writes each flag only when its holder exists and IsSet is true. FromXml creates a holder only
 * for a flag whose element appears in the input, so a parsed instance may expose either property
 * as null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MultiLocationInventoryPreferences : IMultiLocationInventoryPreferences, IQBBase {

		/// <summary>
		/// A null holder here means the flag was absent from parsed XML; a non-null but unset
		/// holder means it was created with init true and never given a value.
		/// </summary>
		private QBBoolType _isMultiLocationInventoryAvailable;
		private QBBoolType _isMultiLocationInventoryEnabled;
		private ObjectType _type = new ObjectType(typeof(MultiLocationInventoryPreferences));

		/// <summary>
		/// init false leaves both flags null, which FromXml relies on to keep absent elements
		/// distinct from present ones.
		/// </summary>
		internal MultiLocationInventoryPreferences(bool init) {
			if(!init) return;
			_isMultiLocationInventoryAvailable = new QBBoolType(true);
			_isMultiLocationInventoryEnabled = new QBBoolType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("IsMultiLocationInventoryAvailable")]
		public IQBBoolType IsMultiLocationInventoryAvailable { get { return _isMultiLocationInventoryAvailable; }}


		[XmlElement("IsMultiLocationInventoryEnabled")]
		public IQBBoolType IsMultiLocationInventoryEnabled { get { return _isMultiLocationInventoryEnabled; }}

		/// <summary>
		/// Available is written before Enabled. For example, with only Enabled set, parent gains a
		/// single IsMultiLocationInventoryEnabled child.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_isMultiLocationInventoryAvailable != null && _isMultiLocationInventoryAvailable.IsSet()) {
				XmlElement tagIsMultiLocationInventoryAvailable = parent.OwnerDocument.CreateElement("IsMultiLocationInventoryAvailable");
				string valIsMultiLocationInventoryAvailable = _isMultiLocationInventoryAvailable.ToXmlString();
				if(valIsMultiLocationInventoryAvailable != null) tagIsMultiLocationInventoryAvailable.InnerText = valIsMultiLocationInventoryAvailable;
				parent.AppendChild(tagIsMultiLocationInventoryAvailable);}

			// The element text is whatever QBBoolType.ToXmlString returns; a null result still
			// produces the element, empty.
			if (_isMultiLocationInventoryEnabled != null && _isMultiLocationInventoryEnabled.IsSet()) {
				XmlElement tagIsMultiLocationInventoryEnabled = parent.OwnerDocument.CreateElement("IsMultiLocationInventoryEnabled");
				string valIsMultiLocationInventoryEnabled = _isMultiLocationInventoryEnabled.ToXmlString();
				if(valIsMultiLocationInventoryEnabled != null) tagIsMultiLocationInventoryEnabled.InnerText = valIsMultiLocationInventoryEnabled;
				parent.AppendChild(tagIsMultiLocationInventoryEnabled);}}

		/// <summary>
		/// The lookups take the first child element of each name and ignore any other children. The
		/// element text goes to QBBoolType.SetAsString unchanged, so this method does no checking
		/// of the boolean format itself.
		/// </summary>
		internal static MultiLocationInventoryPreferences FromXml(XmlNode node){
			MultiLocationInventoryPreferences val = new MultiLocationInventoryPreferences(false);
			XmlNode tagIsMultiLocationInventoryAvailable = node["IsMultiLocationInventoryAvailable"];
			if(tagIsMultiLocationInventoryAvailable != null){
				val._isMultiLocationInventoryAvailable = new QBBoolType(false);
				val._isMultiLocationInventoryAvailable.SetAsString(tagIsMultiLocationInventoryAvailable.InnerText);}
			XmlNode tagIsMultiLocationInventoryEnabled = node["IsMultiLocationInventoryEnabled"];
			if(tagIsMultiLocationInventoryEnabled != null){
				val._isMultiLocationInventoryEnabled = new QBBoolType(false);
				val._isMultiLocationInventoryEnabled.SetAsString(tagIsMultiLocationInventoryEnabled.InnerText);}
			return val;}}}
