/*
 * Holds a ListID and an EditSequence and converts them to and from XML. The two values are
 * independent. ToXml emits each one only when its holder exists and IsSet is true, and FromXml
 * creates a holder only for an element it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MergeFrom : IMergeFrom, IQBBase {

		private QBIDType _listID;
		private QBStringType _editSequence;
		private ObjectType _type = new ObjectType(typeof(MergeFrom));

		/// <summary>
		/// Only FromXml passes false here, which leaves both fields null so the properties return
		/// null for elements absent from the parsed node.
		/// </summary>
		internal MergeFrom(bool init) {
			if(!init) return;
			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; }}


		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; }}

		/// <summary>
		/// ListID is always written before EditSequence. For example, with only EditSequence set,
		/// parent gains that single child.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_listID != null && _listID.IsSet()) {
				XmlElement tagListID = parent.OwnerDocument.CreateElement("ListID");
				string valListID = _listID.ToXmlString();
				if(valListID != null) tagListID.InnerText = valListID;
				parent.AppendChild(tagListID);}

			if (_editSequence != null && _editSequence.IsSet()) {
				XmlElement tagEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string valEditSequence = _editSequence.ToXmlString();
				if(valEditSequence != null) tagEditSequence.InnerText = valEditSequence;
				parent.AppendChild(tagEditSequence);}}

		/// <summary>
		/// Missing elements are skipped without error, and an empty element yields a holder set
		/// from an empty string.
		/// </summary>
		internal static MergeFrom FromXml(XmlNode node){
			MergeFrom val = new MergeFrom(false);
			XmlNode tagListID = node["ListID"];
			if(tagListID != null){
				val._listID = new QBIDType(false);
				val._listID.SetAsString(tagListID.InnerText);}
			XmlNode tagEditSequence = node["EditSequence"];
			if(tagEditSequence != null){
				val._editSequence = new QBStringType(false);
				val._editSequence.SetAsString(tagEditSequence.InnerText);}
			return val;}}}
