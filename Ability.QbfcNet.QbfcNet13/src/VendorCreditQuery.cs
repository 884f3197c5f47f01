/*
 * Holds the options of a vendor credit query and converts them to and from the request XML. The
 * paging settings metaData, iterator and iteratorID are carried as attributes on the query
 * element. The filters and include options are carried as child elements. The ORTxnQuery choice
 * reads from and writes to the query element itself rather than a wrapper child. Fields left null
 * by FromXml or left unset by callers produce no output.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class VendorCreditQuery : IVendorCreditQuery, IIteratorRq, IQBBase {
		private ObjectType _type = new ObjectType(typeof(VendorCreditQuery));
		private QBENmetaDataType _metaData;

		private QBENiteratorType _iterator;

		private QBUUIDType _iteratorID;

		private ORTxnQuery _ortxnQuery;

		private QBBoolType _includeLineItems;

		private QBBoolType _includeLinkedTxns;

		private BSTRList _includeRetElementList;

		private GUIDList _ownerIDList;



		/// <summary>
		/// init true gives empty wrappers for every field. init false leaves them null, which
		/// FromXml needs so that absent attributes and elements are not written back.
		/// </summary>
		internal VendorCreditQuery(bool init) {
			if (!init) return;
			this._metaData = new QBENmetaDataType(true);
			this._iterator = new QBENiteratorType(true);
			this._iteratorID = new QBUUIDType(true);
			this._ortxnQuery = new ORTxnQuery(true);
			this._includeLineItems = new QBBoolType(true);
			this._includeLinkedTxns = new QBBoolType(true);
			this._includeRetElementList = new BSTRList(true);
			this._ownerIDList = new GUIDList(true);

		}

		public IObjectType Type { get => this._type; }

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get => this._metaData; }

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get => this._iterator; }

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get => this._iteratorID; }

		[XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery { get => this._ortxnQuery; }

		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems { get => this._includeLineItems; }

		[XmlElement("IncludeLinkedTxns")]
		public IQBBoolType IncludeLinkedTxns { get => this._includeLinkedTxns; }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get => this._includeRetElementList; }

		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList { get => this._ownerIDList; }
		internal void ToXml(System.Xml.XmlNode parent){
			// The null-conditional check treats a null field the same as an unset one, so in
			// either case no attribute is written.
			if (this._metaData?.IsSet() ?? false) {
				System.Xml.XmlAttribute metaDataAttr = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttr.Value = this._metaData.GetAsString();
				parent.Attributes.Append(metaDataAttr);
			}
			if (this._iterator?.IsSet() ?? false) {
				System.Xml.XmlAttribute iteratorAttr = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttr.Value = this._iterator.GetAsString();
				parent.Attributes.Append(iteratorAttr);
			}
			// The iterator ID is written through ToString, while metaData and iterator use
			// GetAsString.
			if (this._iteratorID?.IsSet() ?? false) {
				System.Xml.XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttr.Value = this._iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}
			// ORTxnQuery is given parent itself, so its elements land directly among this query's
			// children, ahead of IncludeLineItems.
			ORTxnQuery orTxnQuery = this._ortxnQuery;
			if (orTxnQuery != null) {
				orTxnQuery.ToXml(parent);
			}
			// A field left null by FromXml is skipped.
			if (this._includeLineItems?.IsSet() ?? false) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string val = this._includeLineItems.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._includeLinkedTxns?.IsSet() ?? false) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
				string val = this._includeLinkedTxns.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			// Each string becomes its own IncludeRetElement child, in list order. An empty list
			// writes nothing.
			BSTRList includeRetElementList = this._includeRetElementList;
			if (includeRetElementList != null) {
				foreach(string i in includeRetElementList) {
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(i.ToString()));
				}
			}
			// OwnerID values are written as text, one element per entry, in list order.
			GUIDList ownerIDList = this._ownerIDList;
			if (ownerIDList != null) {
				foreach(string i in ownerIDList) {
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(i.ToString()));
				}
			}
		}
		/// <summary>
		/// Builds a query from a request element, creating a field only when its attribute or
		/// element is present.
		/// </summary>
		internal static VendorCreditQuery FromXml(System.Xml.XmlNode node){
			VendorCreditQuery val = new VendorCreditQuery(false);
			System.Xml.XmlNode metaDataAttr = node.Attributes["metaData"];
			if (metaDataAttr != null) {
				val._metaData = new QBENmetaDataType(false);
				val._metaData.SetAsString(metaDataAttr.Value);
			}
			System.Xml.XmlNode iteratorAttr = node.Attributes["iterator"];
			if (iteratorAttr != null) {
				val._iterator = new QBENiteratorType(false);
				val._iterator.SetAsString(iteratorAttr.Value);
			}
			System.Xml.XmlNode iteratorIDAttr = node.Attributes["iteratorID"];
			if (iteratorIDAttr != null) {
				val._iteratorID = new QBUUIDType(false);
				val._iteratorID.SetAsString(iteratorIDAttr.Value);
			}
			// Unlike the other fields, ORTxnQuery is assigned whatever its FromXml returns. That
			// FromXml receives the whole query node, because its elements sit directly under the
			// query element rather than inside a wrapper.
			val._ortxnQuery = QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			System.Xml.XmlNode includeLineItemsNode = node["IncludeLineItems"];
			if (includeLineItemsNode != null) {
				val._includeLineItems = new QBBoolType(false);
				val._includeLineItems.SetAsString(includeLineItemsNode.InnerText);
			}
			System.Xml.XmlNode includeLinkedTxnsNode = node["IncludeLinkedTxns"];
			if (includeLinkedTxnsNode != null) {
				val._includeLinkedTxns = new QBBoolType(false);
				val._includeLinkedTxns.SetAsString(includeLinkedTxnsNode.InnerText);
			}
			System.Xml.XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
			if (includeRetElementNodeList != null && includeRetElementNodeList.Count > 0) {
				val._includeRetElementList = new BSTRList(false);
				foreach (System.Xml.XmlNode j in includeRetElementNodeList) val._includeRetElementList.Add(j.InnerText);
			}
			// Zero OwnerID children leave the list null, so after parsing OwnerIDList returns null
			// rather than an empty list.
			System.Xml.XmlNodeList ownerIDNodeList = node.SelectNodes("OwnerID");
			if (ownerIDNodeList != null && ownerIDNodeList.Count > 0) {
				val._ownerIDList = new GUIDList(false);
				foreach (System.Xml.XmlNode j in ownerIDNodeList) val._ownerIDList.Add(j.InnerText);
			}
			return val;
		}

	}
}
