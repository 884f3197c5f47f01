/*
 * Holds the fields of a request to add a time tracking entry and converts them to and from XML.
 * defMacro travels as an attribute on the parent element. The other values are child elements:
 * references are written by QBBaseRef into their own wrapper elements, and IncludeRetElement
 * repeats once per string in the list. FromXml builds an uninitialized instance and creates a
 * field only for the attributes and elements it finds, so a later ToXml writes back just those.
 * Values are set by changing the objects the getters return, since no property has a setter.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	public class TimeTrackingAdd : ITimeTrackingAdd, IQBBase {
		private QBStringType _defMacro;
		private QBDateType _txnDate;
		private QBBaseRef _entityRef;
		private QBBaseRef _customerRef;
		private QBBaseRef _itemServiceRef;
		private QBPriceType _rate;
		private QBTimeIntervalType _duration;
		private QBBaseRef _classRef;
		private QBBaseRef _payrollItemWageRef;
		private QBStringType _notes;
		private QBENBillableStatusType _billableStatus;
		private QBBoolType _isBillable;
		private QBGUIDType _externalGUID;
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Built once per instance; the Type getter always returns this object.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(TimeTrackingAdd));

		/// <summary>
		/// A field left null by FromXml is skipped. With init false, fields stay null until FromXml
		/// sets them.
		/// </summary>
		internal TimeTrackingAdd(Boolean init) {
			if (!init)
				return;
			// All fourteen fields, including the IncludeRetElement list, get an object here, so
			// none of the getters returns null on an instance built with init true.
			_defMacro = new QBStringType(true);
			_txnDate = new QBDateType(true);
			_entityRef = new QBBaseRef(true);
			_customerRef = new QBBaseRef(true);
			_itemServiceRef = new QBBaseRef(true);
			_rate = new QBPriceType(true);
			_duration = new QBTimeIntervalType(true);
			_classRef = new QBBaseRef(true);
			_payrollItemWageRef = new QBBaseRef(true);
			_notes = new QBStringType(true);
			_billableStatus = new QBENBillableStatusType(true);
			_isBillable = new QBBoolType(true);
			_externalGUID = new QBGUIDType(true);
			_includeRetElementList = new BSTRList(true);
		}

		public IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Mapped to an XML attribute, unlike every other data member of this class, which map to
		/// elements.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro {
			get { return _defMacro; }
		}

		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate {
			get { return _txnDate; }
		}

		[System.Xml.Serialization.XmlElement("EntityRef")]
		public IQBBaseRef EntityRef {
			get { return _entityRef; }
		}

		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef {
			get { return _customerRef; }
		}

		[System.Xml.Serialization.XmlElement("ItemServiceRef")]
		public IQBBaseRef ItemServiceRef {
			get { return _itemServiceRef; }
		}

		[System.Xml.Serialization.XmlElement("Rate")]
		public IQBPriceType Rate {
			get { return _rate; }
		}

		[System.Xml.Serialization.XmlElement("Duration")]
		public IQBTimeIntervalType Duration {
			get { return _duration; }
		}

		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef {
			get { return _classRef; }
		}

		[System.Xml.Serialization.XmlElement("PayrollItemWageRef")]
		public IQBBaseRef PayrollItemWageRef {
			get { return _payrollItemWageRef; }
		}

		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType Notes {
			get { return _notes; }
		}

		[System.Xml.Serialization.XmlElement("BillableStatus")]
		public IQBENBillableStatusType BillableStatus {
			get { return _billableStatus; }
		}

		[System.Xml.Serialization.XmlElement("IsBillable")]
		public IQBBoolType IsBillable {
			get { return _isBillable; }
		}

		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get { return _externalGUID; }
		}

		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList {
			get { return _includeRetElementList; }
		}

		/// <summary>
		/// Element order is TxnDate, EntityRef, CustomerRef, ItemServiceRef, Rate, Duration,
		/// ClassRef, PayrollItemWageRef, Notes, BillableStatus, IsBillable, ExternalGUID, then
		/// IncludeRetElement. Keep this order when inserting fields. A field left null by FromXml
		/// is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// defMacro goes onto parent as an attribute, and only when IsSet. Its text comes from
			// ToString, whereas the element values below use ToXmlString.
			if (_defMacro != null && _defMacro.IsSet()) {
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro");
				attr.Value = _defMacro.ToString();
				parent.Attributes.Append(attr);
			}
			// Scalar values need both a non-null field and IsSet. A null ToXmlString still
			// produces an empty element. Rate, Duration, Notes, BillableStatus, IsBillable and
			// ExternalGUID follow the same rule.
			if (_txnDate != null && _txnDate.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("TxnDate");
				String value = _txnDate.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			// Each reference writes into a detached wrapper that is appended only when
			// QBBaseRef.ToXml added children, so an empty reference leaves no element.
			// CustomerRef, ItemServiceRef, ClassRef and PayrollItemWageRef repeat this pattern.
			if (_entityRef != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("EntityRef");
				_entityRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_customerRef != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("CustomerRef");
				_customerRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_itemServiceRef != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ItemServiceRef");
				_itemServiceRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_rate != null && _rate.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("Rate");
				String value = _rate.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_duration != null && _duration.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("Duration");
				String value = _duration.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_classRef != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_payrollItemWageRef != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("PayrollItemWageRef");
				_payrollItemWageRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_notes != null && _notes.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("Notes");
				String value = _notes.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_billableStatus != null && _billableStatus.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("BillableStatus");
				String value = _billableStatus.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_isBillable != null && _isBillable.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("IsBillable");
				String value = _isBillable.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_externalGUID != null && _externalGUID.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ExternalGUID");
				String value = _externalGUID.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			// Creates one IncludeRetElement element per string, in list order, each holding that
			// string as its text. A null or empty list creates none.
			if (_includeRetElementList != null) {
				foreach (String item in _includeRetElementList) {
					XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(node);
					node.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}
		/// <summary>
		/// node[name] picks the first child with that name, so for a repeated single-valued element
		/// the first occurrence wins. Any attribute or element that is absent leaves its field
		/// null, which ToXml then skips.
		/// </summary>
		internal static TimeTrackingAdd FromXml(XmlNode node) {
			TimeTrackingAdd q = new TimeTrackingAdd(false);
			XmlAttribute qattr;
			XmlNode qnode;
			// defMacro is read from the node's attributes, matching where ToXml puts it.
			if ((qattr = node.Attributes["defMacro"]) != null) {
				q._defMacro = new QBStringType(false);
				q._defMacro.SetAsString(qattr.Value);
			}
			if ((qnode = node["TxnDate"]) != null) {
				q._txnDate = new QBDateType(false);
				q._txnDate.SetAsString(qnode.InnerText);
			}
			// Each reference is parsed by QBBaseRef.FromXml from its own child element, the
			// counterpart of the wrapper ToXml creates.
			if ((qnode = node["EntityRef"]) != null) {
				q._entityRef = QBBaseRef.FromXml(qnode);
			}
			if ((qnode = node["CustomerRef"]) != null) {
				q._customerRef = QBBaseRef.FromXml(qnode);
			}
			if ((qnode = node["ItemServiceRef"]) != null) {
				q._itemServiceRef = QBBaseRef.FromXml(qnode);
			}
			if ((qnode = node["Rate"]) != null) {
				q._rate = new QBPriceType(false);
				q._rate.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["Duration"]) != null) {
				q._duration = new QBTimeIntervalType(false);
				q._duration.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["ClassRef"]) != null) {
				q._classRef = QBBaseRef.FromXml(qnode);
			}
			if ((qnode = node["PayrollItemWageRef"]) != null) {
				q._payrollItemWageRef = QBBaseRef.FromXml(qnode);
			}
			if ((qnode = node["Notes"]) != null) {
				q._notes = new QBStringType(false);
				q._notes.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["BillableStatus"]) != null) {
				q._billableStatus = new QBENBillableStatusType(false);
				q._billableStatus.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["IsBillable"]) != null) {
				q._isBillable = new QBBoolType(false);
				q._isBillable.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["ExternalGUID"]) != null) {
				q._externalGUID = new QBGUIDType(false);
				q._externalGUID.SetAsString(qnode.InnerText);
			}
			// Direct IncludeRetElement children are added in document order. The list is created
			// only on the first match, so without any such children it stays null. For example,
			// two children with the texts A and B give the list [A, B].
			foreach (XmlNode cNode in node.SelectNodes("IncludeRetElement")) {
				if (q._includeRetElementList == null)
					q._includeRetElementList = new BSTRList(false);
				q._includeRetElementList.Add(cNode.InnerText);
			}
			return q;
		}
	}
}
