/*
 * Carries an account reference plus a ForceMapping flag and moves them between this object and
 * XML. Instances made with init true start with empty holders for callers to fill. FromXml starts
 * from null fields and fills only what the node contains, and ToXml writes back only what is
 * present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MappingAccount : IMappingAccount, IQBBase {

		private QBBaseRef _accountRef;
		private QBBoolType _forceMapping;
		private ObjectType _type = new ObjectType(typeof(MappingAccount));

		internal MappingAccount(bool init) {
			if(!init) return;
			_accountRef = new QBBaseRef(true);
			_forceMapping = new QBBoolType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("AccountRef")]
		public IQBBaseRef AccountRef { get { return _accountRef; }}


		[XmlElement("ForceMapping")]
		public IQBBoolType ForceMapping { get { return _forceMapping; }}

		/// <summary>
		/// AccountRef is written before ForceMapping. The account element is dropped when the
		/// reference's own ToXml adds no children, while ForceMapping needs only a non-null holder
		/// whose IsSet is true.
		/// </summary>
		internal void ToXml(XmlNode parent){
			QBBaseRef tmpAccountRef = _accountRef;
			if (tmpAccountRef != null){
				XmlElement tagAccountRef = parent.OwnerDocument.CreateElement("AccountRef");
				tmpAccountRef.ToXml(tagAccountRef);
				if(tagAccountRef.HasChildNodes)
					parent.AppendChild(tagAccountRef);}

			if (_forceMapping != null && _forceMapping.IsSet()) {
				XmlElement tagForceMapping = parent.OwnerDocument.CreateElement("ForceMapping");
				string valForceMapping = _forceMapping.ToXmlString();
				if(valForceMapping != null) tagForceMapping.InnerText = valForceMapping;
				parent.AppendChild(tagForceMapping);}}

		/// <summary>
		/// A missing child element leaves the matching field null, so AccountRef or ForceMapping
		/// can return null on a parsed instance.
		/// </summary>
		internal static MappingAccount FromXml(XmlNode node){
			MappingAccount val = new MappingAccount(false);
			XmlNode tagAccountRef = node["AccountRef"];
			if(tagAccountRef != null){
				val._accountRef = QBBaseRef.FromXml(tagAccountRef);}
			XmlNode tagForceMapping = node["ForceMapping"];
			if(tagForceMapping != null){
				val._forceMapping = new QBBoolType(false);
				val._forceMapping.SetAsString(tagForceMapping.InnerText);}
			return val;}}}
