/*
 * Holds one lot-number adjustment and converts it to and from XML: a lot number string, an integer
 * count change and an inventory site location reference. Building with init true gives empty value
 * holders that callers fill through the read-only properties. FromXml builds with init false, so
 * only elements found in the input get holders. ToXml writes back only holders that exist and
 * report a value, in a fixed element order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class LotNumberAdjustment : ILotNumberAdjustment, IQBBase {

		/// <summary>
		/// Each of these fields stays null when FromXml found no matching element, and ToXml treats
		/// null the same as unset.
		/// </summary>
		private QBStringType _lotNumber;
		private QBIntType _countAdjustment;
		private QBBaseRef _inventorySiteLocationRef;
		private ObjectType _type = new ObjectType(typeof(LotNumberAdjustment));

		/// <summary>
		/// With init false every field is left null; FromXml depends on this so that missing
		/// elements stay missing rather than becoming empty holders.
		/// </summary>
		internal LotNumberAdjustment(bool init) {
			if(!init) return;
			_lotNumber = new QBStringType(true);
			_countAdjustment = new QBIntType(true);
			_inventorySiteLocationRef = new QBBaseRef(true); }

		public IObjectType Type { get { return _type; }}


		[XmlElement("LotNumber")]
		public IQBStringType LotNumber { get { return _lotNumber; }}


		[XmlElement("CountAdjustment")]
		public IQBIntType CountAdjustment { get { return _countAdjustment; }}


		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; }}

		/// <summary>
		/// Appends LotNumber, CountAdjustment and InventorySiteLocationRef to parent in that order.
		/// parent must sit inside a document, because its OwnerDocument creates the elements, and
		/// an XmlDocument passed directly has a null OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_lotNumber != null && _lotNumber.IsSet()) {
				XmlElement tagLotNumber = parent.OwnerDocument.CreateElement("LotNumber");
				string valLotNumber = _lotNumber.ToXmlString();
				// When ToXmlString returns null the element is still appended, just with no text.
				if(valLotNumber != null) tagLotNumber.InnerText = valLotNumber;
				parent.AppendChild(tagLotNumber);}

			if (_countAdjustment != null && _countAdjustment.IsSet()) {
				XmlElement tagCountAdjustment = parent.OwnerDocument.CreateElement("CountAdjustment");
				string valCountAdjustment = _countAdjustment.ToXmlString();
				if(valCountAdjustment != null) tagCountAdjustment.InnerText = valCountAdjustment;
				parent.AppendChild(tagCountAdjustment);}

			// The reference is written into a detached element first and attached only if it
			// gained children, so an initialised but unfilled reference leaves no empty
			// InventorySiteLocationRef tag.
			QBBaseRef tmpInventorySiteLocationRef = _inventorySiteLocationRef;
			if (tmpInventorySiteLocationRef != null){
				XmlElement tagInventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				tmpInventorySiteLocationRef.ToXml(tagInventorySiteLocationRef);
				if(tagInventorySiteLocationRef.HasChildNodes)
					parent.AppendChild(tagInventorySiteLocationRef);}}

		/// <summary>
		/// node["LotNumber"] and the other lookups return the first child element with that name,
		/// or null; later duplicates are ignored. An element that is present but empty still
		/// creates a holder and passes an empty string to SetAsString.
		/// </summary>
		internal static LotNumberAdjustment FromXml(XmlNode node){
			LotNumberAdjustment val = new LotNumberAdjustment(false);
			XmlNode tagLotNumber = node["LotNumber"];
			if(tagLotNumber != null){
				val._lotNumber = new QBStringType(false);
				val._lotNumber.SetAsString(tagLotNumber.InnerText);}
			XmlNode tagCountAdjustment = node["CountAdjustment"];
			if(tagCountAdjustment != null){
				val._countAdjustment = new QBIntType(false);
				val._countAdjustment.SetAsString(tagCountAdjustment.InnerText);}
			XmlNode tagInventorySiteLocationRef = node["InventorySiteLocationRef"];
			if(tagInventorySiteLocationRef != null){
				val._inventorySiteLocationRef = QBBaseRef.FromXml(tagInventorySiteLocationRef);}
			return val;}}}
