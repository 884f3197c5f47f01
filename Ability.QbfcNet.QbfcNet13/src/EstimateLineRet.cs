/*
 * Holds one estimate line as a set of typed field wrappers and converts it to and from XML.
 * FromXml builds an instance with the non-initializing constructor and fills only the fields whose
 * elements exist, so absent elements leave null fields. ToXml then skips null fields, unset
 * scalars and refs that write nothing. The two OR-groups read from and write to the line's own
 * node rather than a wrapper element, and DataExtRet children map to a list with one element per
 * entry.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	public class EstimateLineRet : IEstimateLineRet, IQBBase {
		/// <summary>
		/// Per-instance type descriptor returned by Type; every other field starts null unless the
		/// constructor runs with init true.
		/// </summary>
		private ObjectType _type= new ObjectType(typeof(EstimateLineRet));
		private QBIDType _txnLineID;
		private QBBaseRef _itemRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		/// <summary>
		/// An OR-group field; unlike the refs it has no wrapper element of its own in the XML.
		/// </summary>
		private ORRate _orrate;
		private QBBaseRef _classRef;
		private QBAmountType _amount;
		private QBAmountType _taxAmount;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private QBBaseRef _salesTaxCodeRef;
		private ORMarkupRate _ormarkupRate;
		private QBStringType _other1;
		private QBStringType _other2;
		/// <summary>
		/// Stays null after FromXml when the source node has no DataExtRet children.
		/// </summary>
		private DataExtRetList _dataExtRetList;

		/// <summary>
		/// With init true every field gets a fresh wrapper that callers can fill through the
		/// getters. With false all fields stay null, which FromXml relies on so that only elements
		/// present in the XML become non-null.
		/// </summary>
		internal EstimateLineRet(bool init) {
			if(!init) 
				return;
			_txnLineID= new QBIDType(true);
			_itemRef= new QBBaseRef(true);
			_desc= new QBStringType(true);
			_quantity= new QBQuanType(true);
			_unitOfMeasure= new QBStringType(true);
			_overrideUOMSetRef= new QBBaseRef(true);
			_orrate= new ORRate(true);
			_classRef= new QBBaseRef(true);
			_amount= new QBAmountType(true);
			_taxAmount= new QBAmountType(true);
			_inventorySiteRef= new QBBaseRef(true);
			_inventorySiteLocationRef= new QBBaseRef(true);
			_salesTaxCodeRef= new QBBaseRef(true);
			_ormarkupRate= new ORMarkupRate(true);
			_other1= new QBStringType(true);
			_other2= new QBStringType(true);
			_dataExtRetList= new DataExtRetList(true);
		}
		#region IEstimateLineRet Members

		public IObjectType Type {
			get { return _type; }
		}
		/// <summary>
		/// Each getter returns the live field, so callers edit the line in place; after FromXml a
		/// getter returns null for any element the XML lacked.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnLineID")]
		public IQBIDType TxnLineID {
			get { return _txnLineID; }
		}
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef {
			get { return _itemRef; }
		}
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc {
			get { return _desc; }
		}
		[System.Xml.Serialization.XmlElement("Quantity")]
		public IQBQuanType Quantity {
			get { return _quantity; }
		}
		[System.Xml.Serialization.XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure {
			get { return _unitOfMeasure; }
		}
		[System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef {
			get { return _overrideUOMSetRef; }
		}
		[System.Xml.Serialization.XmlElement("ORRate")]
		public IORRate ORRate {
			get { return _orrate; }
		}
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef {
			get { return _classRef; }
		}
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount {
			get { return _amount; }
		}
		[System.Xml.Serialization.XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount {
			get { return _taxAmount; }
		}
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef {
			get { return _inventorySiteRef; }
		}
		[System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef {
			get { return _inventorySiteLocationRef; }
		}
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef {
			get { return _salesTaxCodeRef; }
		}
		[System.Xml.Serialization.XmlElement("ORMarkupRate")]
		public IORMarkupRate ORMarkupRate {
			get { return _ormarkupRate;}
		}
		[System.Xml.Serialization.XmlElement("Other1")]
		public IQBStringType Other1 {
			get { return _other1; }
		}
		[System.Xml.Serialization.XmlElement("Other2")]
		public IQBStringType Other2 {
			get { return _other2; }
		}
		/// <summary>
		/// The list property serializes as repeated DataExtRet elements, one per entry, not as a
		/// single container element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList {
			get { return _dataExtRetList; }
		}

		#endregion

		/// <summary>
		/// Appends this line's fields as children of parent, which must belong to a document
		/// because every element is created through OwnerDocument. Output order follows the order
		/// of the blocks below, so reordering them changes the emitted XML.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// The scalar blocks check for null before IsSet, so a line built by FromXml whose scalar
			// element was missing skips that element.
			if(_txnLineID != null && _txnLineID.IsSet()) {
				XmlElement TxnLineIDNode = parent.OwnerDocument.CreateElement("TxnLineID");
				string TxnLineIDNodeString = _txnLineID.ToXmlString();
				// When ToXmlString returns null the element is still appended but left empty, for
				// example an empty Desc element.
				if(TxnLineIDNodeString != null)
					TxnLineIDNode.InnerText = TxnLineIDNodeString;
				parent.AppendChild(TxnLineIDNode);
			}
			// Ref blocks build the wrapper element first and append it only if the ref wrote
			// children into it, so a ref with nothing set emits nothing.
			QBBaseRef ItemRefNode = _itemRef;
			if(ItemRefNode != null) {
				XmlElement ItemRefElement = parent.OwnerDocument.CreateElement("ItemRef");
				ItemRefNode.ToXml(ItemRefElement);
				if(ItemRefElement.HasChildNodes)
					parent.AppendChild(ItemRefElement);
			}
			if(_desc != null && _desc.IsSet()) {
				XmlElement DescNode = parent.OwnerDocument.CreateElement("Desc");
				string DescNodeString = _desc.ToXmlString();
				if(DescNodeString != null)
					DescNode.InnerText = DescNodeString;
				parent.AppendChild(DescNode);
			}
			if(_quantity != null && _quantity.IsSet()) {
				XmlElement QuantityNode = parent.OwnerDocument.CreateElement("Quantity");
				string QuantityNodeString = _quantity.ToXmlString();
				if(QuantityNodeString != null)
					QuantityNode.InnerText = QuantityNodeString;
				parent.AppendChild(QuantityNode);
			}
			if(_unitOfMeasure != null && _unitOfMeasure.IsSet()) {
				XmlElement UnitOfMeasureNode = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string UnitOfMeasureNodeString = _unitOfMeasure.ToXmlString();
				if(UnitOfMeasureNodeString != null)
					UnitOfMeasureNode.InnerText = UnitOfMeasureNodeString;
				parent.AppendChild(UnitOfMeasureNode);
			}
			QBBaseRef OverrideUOMSetRefNode = _overrideUOMSetRef;
			if(OverrideUOMSetRefNode != null) {
				XmlElement OverrideUOMSetRefElement = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
				OverrideUOMSetRefNode.ToXml(OverrideUOMSetRefElement);
				if(OverrideUOMSetRefElement.HasChildNodes)
					parent.AppendChild(OverrideUOMSetRefElement);
			}
			ORRate ORRateNode = _orrate;
			if(ORRateNode != null) {
				// The OR-group writes its chosen member straight into parent with no ORRate
				// wrapper, matching FromXml, which reads it from the line node itself.
				ORRateNode.ToXml(parent);
			}
			QBBaseRef ClassRefNode = _classRef;
			if(ClassRefNode != null) {
				XmlElement ClassRefElement = parent.OwnerDocument.CreateElement("ClassRef");
				ClassRefNode.ToXml(ClassRefElement);
				if(ClassRefElement.HasChildNodes)
					parent.AppendChild(ClassRefElement);
			}
			if(_amount != null && _amount.IsSet()) {
				XmlElement AmountNode = parent.OwnerDocument.CreateElement("Amount");
				string AmountNodeString = _amount.ToXmlString();
				if(AmountNodeString != null)
					AmountNode.InnerText = AmountNodeString;
				parent.AppendChild(AmountNode);
			}
			if(_taxAmount != null && _taxAmount.IsSet()) {
				XmlElement TaxAmountNode = parent.OwnerDocument.CreateElement("TaxAmount");
				string TaxAmountNodeString = _taxAmount.ToXmlString();
				if(TaxAmountNodeString != null)
					TaxAmountNode.InnerText = TaxAmountNodeString;
				parent.AppendChild(TaxAmountNode);
			}
			QBBaseRef InventorySiteRefNode = _inventorySiteRef;
			if(InventorySiteRefNode != null) {
				XmlElement InventorySiteRefElement = parent.OwnerDocument.CreateElement("InventorySiteRef");
				InventorySiteRefNode.ToXml(InventorySiteRefElement);
				if(InventorySiteRefElement.HasChildNodes)
					parent.AppendChild(InventorySiteRefElement);
			}
			QBBaseRef InventorySiteLocationRefNode = _inventorySiteLocationRef;
			if(InventorySiteLocationRefNode != null) {
				XmlElement InventorySiteLocationRefElement = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				InventorySiteLocationRefNode.ToXml(InventorySiteLocationRefElement);
				if(InventorySiteLocationRefElement.HasChildNodes)
					parent.AppendChild(InventorySiteLocationRefElement);
			}
			QBBaseRef SalesTaxCodeRefNode = _salesTaxCodeRef;
			if(SalesTaxCodeRefNode != null) {
				XmlElement SalesTaxCodeRefElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				SalesTaxCodeRefNode.ToXml(SalesTaxCodeRefElement);
				if(SalesTaxCodeRefElement.HasChildNodes)
					parent.AppendChild(SalesTaxCodeRefElement);
			}
			ORMarkupRate ORMarkupRateNode = _ormarkupRate;
			if(ORMarkupRateNode != null) {
				// Written directly into parent like ORRate, so its member elements sit beside the
				// line's other fields.
				ORMarkupRateNode.ToXml(parent);
			}
			if(_other1 != null && _other1.IsSet()) {
				XmlElement Other1Node = parent.OwnerDocument.CreateElement("Other1");
				string Other1NodeString = _other1.ToXmlString();
				if(Other1NodeString != null)
					Other1Node.InnerText = Other1NodeString;
				parent.AppendChild(Other1Node);
			}
			if(_other2 != null && _other2.IsSet()) {
				XmlElement Other2Node = parent.OwnerDocument.CreateElement("Other2");
				string Other2NodeString = _other2.ToXmlString();
				if(Other2NodeString != null)
					Other2Node.InnerText = Other2NodeString;
				parent.AppendChild(Other2Node);
			}
			DataExtRetList DataExtRetListNode = _dataExtRetList;
			if(DataExtRetListNode != null) {
				foreach(DataExtRet DataExtRetListListItem in DataExtRetListNode) {
					XmlElement DataExtRetNode = parent.OwnerDocument.CreateElement("DataExtRet");
					// Appended before it is filled, so each list entry yields a DataExtRet element
					// even if the entry writes nothing into it.
					parent.AppendChild(DataExtRetNode);
					DataExtRetListListItem.ToXml(DataExtRetNode);
				}
			}
		}

		/// <summary>
		/// node["Name"] returns only the first child element with that name, so a repeated element
		/// is ignored after the first. For example, with two Desc children only the first one's
		/// text is kept.
		/// </summary>
		internal static EstimateLineRet FromXml(XmlNode node) {
			EstimateLineRet obj= new EstimateLineRet(false);
			XmlElement TxnLineIDNode = node["TxnLineID"];
			if(TxnLineIDNode != null) {
				obj._txnLineID= new QBIDType(false);
				// The raw element text is handed to the wrapper's SetAsString, which does any
				// parsing for that value type.
				obj._txnLineID.SetAsString(TxnLineIDNode.InnerText);
			}
			XmlElement ItemRefNode = node["ItemRef"];
			if(ItemRefNode != null) {
				obj._itemRef= QBBaseRef.FromXml(ItemRefNode);
			}
			XmlElement DescNode = node["Desc"];
			if(DescNode != null) {
				obj._desc= new QBStringType(false);
				obj._desc.SetAsString(DescNode.InnerText);
			}
			XmlElement QuantityNode = node["Quantity"];
			if(QuantityNode != null) {
				obj._quantity= new QBQuanType(false);
				obj._quantity.SetAsString(QuantityNode.InnerText);
			}
			XmlElement UnitOfMeasureNode = node["UnitOfMeasure"];
			if(UnitOfMeasureNode != null) {
				obj._unitOfMeasure= new QBStringType(false);
				obj._unitOfMeasure.SetAsString(UnitOfMeasureNode.InnerText);
			}
			XmlElement OverrideUOMSetRefNode = node["OverrideUOMSetRef"];
			if(OverrideUOMSetRefNode != null) {
				obj._overrideUOMSetRef= QBBaseRef.FromXml(OverrideUOMSetRefNode);
			}
			// OR-groups receive the whole line node rather than a child element and are assigned
			// unconditionally, keeping whatever their FromXml returns.
			obj._orrate= Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
			XmlElement ClassRefNode = node["ClassRef"];
			if(ClassRefNode != null) {
				obj._classRef= QBBaseRef.FromXml(ClassRefNode);
			}
			XmlElement AmountNode = node["Amount"];
			if(AmountNode != null) {
				obj._amount= new QBAmountType(false);
				obj._amount.SetAsString(AmountNode.InnerText);
			}
			XmlElement TaxAmountNode = node["TaxAmount"];
			if(TaxAmountNode != null) {
				obj._taxAmount= new QBAmountType(false);
				obj._taxAmount.SetAsString(TaxAmountNode.InnerText);
			}
			XmlElement InventorySiteRefNode = node["InventorySiteRef"];
			if(InventorySiteRefNode != null) {
				obj._inventorySiteRef= QBBaseRef.FromXml(InventorySiteRefNode);
			}
			XmlElement InventorySiteLocationRefNode = node["InventorySiteLocationRef"];
			if(InventorySiteLocationRefNode != null) {
				obj._inventorySiteLocationRef= QBBaseRef.FromXml(InventorySiteLocationRefNode);
			}
			XmlElement SalesTaxCodeRefNode = node["SalesTaxCodeRef"];
			if(SalesTaxCodeRefNode != null) {
				obj._salesTaxCodeRef= QBBaseRef.FromXml(SalesTaxCodeRefNode);
			}
			obj._ormarkupRate= Ability.QbfcNet.QbfcNet13.ORMarkupRate.FromXml(node);
			XmlElement Other1Node = node["Other1"];
			if(Other1Node != null) {
				obj._other1= new QBStringType(false);
				obj._other1.SetAsString(Other1Node.InnerText);
			}
			XmlElement Other2Node = node["Other2"];
			if(Other2Node != null) {
				obj._other2= new QBStringType(false);
				obj._other2.SetAsString(Other2Node.InnerText);
			}
			// The relative path matches direct DataExtRet children only. With no matches the list
			// is never created, and ToXml then writes no DataExtRet elements.
			XmlNodeList DataExtRetListXnList = node.SelectNodes("DataExtRet");
			if(DataExtRetListXnList != null && DataExtRetListXnList.Count > 0) {
				obj._dataExtRetList = new DataExtRetList(false);
				foreach(XmlNode DataExtRetListXn in DataExtRetListXnList ) {
					obj._dataExtRetList.Add(DataExtRet.FromXml(DataExtRetListXn));
				}
			}
			return obj;
		}
	}
}
