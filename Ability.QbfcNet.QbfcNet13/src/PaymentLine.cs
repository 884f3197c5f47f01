/*
 * Holds a line's two identifiers and its override values, and converts them to and from XML child
 * elements. FromXml creates a wrapper only for the elements present. ToXml writes the non-null
 * values back in a fixed order. Each ID that is not set but has a macro value is written instead
 * as an empty element carrying a useMacro attribute.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13  {
	public class PaymentLine: IPaymentLine {

		/// <summary>
		/// Init false leaves all five fields null for FromXml to fill.
		/// </summary>
		internal PaymentLine(bool init){
			if (!init) {
				return;
			}
			_paymentTxnID = new QBIDType(true);
			_paymentTxnLineID = new QBIDType(true);
			_overrideMemo = new QBStringType(true);
			_overrideCheckNumber = new QBStringType(true);
			_overrideClassRef = new QBBaseRef(true);
		}

		private ObjectType _type = new ObjectType(typeof(PaymentLine));
		public IObjectType Type {
			get { return _type; }
		}


		private QBIDType _paymentTxnID;
		[System.Xml.Serialization.XmlElement("PaymentTxnID")]
		public IQBIDType PaymentTxnID {
			get { return _paymentTxnID; }
		}

		private QBIDType _paymentTxnLineID;
		[System.Xml.Serialization.XmlElement("PaymentTxnLineID")]
		public IQBIDType PaymentTxnLineID {
			get { return _paymentTxnLineID; }
		}

		private QBStringType _overrideMemo;
		[System.Xml.Serialization.XmlElement("OverrideMemo")]
		public IQBStringType OverrideMemo {
			get { return _overrideMemo; }
		}

		private QBStringType _overrideCheckNumber;
		[System.Xml.Serialization.XmlElement("OverrideCheckNumber")]
		public IQBStringType OverrideCheckNumber {
			get { return _overrideCheckNumber; }
		}

		/// <summary>
		/// OverrideClassRef is a composite reference, written through QBBaseRef.ToXml and read
		/// through QBBaseRef.FromXml.
		/// </summary>
		private QBBaseRef _overrideClassRef;
		[System.Xml.Serialization.XmlElement("OverrideClassRef")]
		public IQBBaseRef OverrideClassRef {
			get { return _overrideClassRef; }
		}

		/// <summary>
		/// Emits PaymentTxnID, PaymentTxnLineID, OverrideMemo, OverrideCheckNumber, then
		/// OverrideClassRef, each only when set. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			// A set value takes precedence: the useMacro branch runs only when IsSet is false. For
			// example, an unset PaymentTxnID whose IsSetUseMacro is true produces an empty
			// PaymentTxnID element whose useMacro attribute holds GetValueUseMacro().
			if (_paymentTxnID != null && _paymentTxnID.IsSet()) {
				System.Xml.XmlElement elem_PaymentTxnID = parent.OwnerDocument.CreateElement("PaymentTxnID");
				string sVal_PaymentTxnID = _paymentTxnID.ToXmlString();
				if (sVal_PaymentTxnID != null) {
					elem_PaymentTxnID.InnerText = sVal_PaymentTxnID;
				}
				parent.AppendChild(elem_PaymentTxnID);
			} else if (_paymentTxnID != null && _paymentTxnID.IsSetUseMacro()) {
				System.Xml.XmlElement elem_PaymentTxnID = parent.OwnerDocument.CreateElement("PaymentTxnID");
				parent.AppendChild(elem_PaymentTxnID);
				// The attribute is created from the parent's document and appended to the element
				// before its value is assigned. Because the same attribute object is updated, this
				// order does not change the output.
				System.Xml.XmlAttribute attr_PaymentTxnID = parent.OwnerDocument.CreateAttribute("useMacro");
				elem_PaymentTxnID.Attributes.Append(attr_PaymentTxnID);
				attr_PaymentTxnID.Value = _paymentTxnID.GetValueUseMacro();
			}
			if (_paymentTxnLineID != null && _paymentTxnLineID.IsSet()) {
				System.Xml.XmlElement elem_PaymentTxnLineID = parent.OwnerDocument.CreateElement("PaymentTxnLineID");
				string sVal_PaymentTxnLineID = _paymentTxnLineID.ToXmlString();
				if (sVal_PaymentTxnLineID != null) {
					elem_PaymentTxnLineID.InnerText = sVal_PaymentTxnLineID;
				}
				parent.AppendChild(elem_PaymentTxnLineID);
			} else if (_paymentTxnLineID != null && _paymentTxnLineID.IsSetUseMacro()) {
				System.Xml.XmlElement elem_PaymentTxnLineID = parent.OwnerDocument.CreateElement("PaymentTxnLineID");
				parent.AppendChild(elem_PaymentTxnLineID);
				System.Xml.XmlAttribute attr_PaymentTxnLineID = parent.OwnerDocument.CreateAttribute("useMacro");
				elem_PaymentTxnLineID.Attributes.Append(attr_PaymentTxnLineID);
				attr_PaymentTxnLineID.Value = _paymentTxnLineID.GetValueUseMacro();
			}
			// The memo and check number fields have no macro branch, so they are written only when
			// IsSet is true.
			if (_overrideMemo != null && _overrideMemo.IsSet()) {
				System.Xml.XmlElement elem_OverrideMemo = parent.OwnerDocument.CreateElement("OverrideMemo");
				string sVal_OverrideMemo = _overrideMemo.ToXmlString();
				if (sVal_OverrideMemo != null) {
					elem_OverrideMemo.InnerText = sVal_OverrideMemo;
				}
				parent.AppendChild(elem_OverrideMemo);
			}
			if (_overrideCheckNumber != null && _overrideCheckNumber.IsSet()) {
				System.Xml.XmlElement elem_OverrideCheckNumber = parent.OwnerDocument.CreateElement("OverrideCheckNumber");
				string sVal_OverrideCheckNumber = _overrideCheckNumber.ToXmlString();
				if (sVal_OverrideCheckNumber != null) {
					elem_OverrideCheckNumber.InnerText = sVal_OverrideCheckNumber;
				}
				parent.AppendChild(elem_OverrideCheckNumber);
			}
			// Appended only if QBBaseRef.ToXml added a child node, so a reference with nothing to
			// write leaves no element.
			if (_overrideClassRef != null) {
				System.Xml.XmlElement elem_OverrideClassRef = parent.OwnerDocument.CreateElement("OverrideClassRef");
				_overrideClassRef.ToXml(elem_OverrideClassRef);
				if (elem_OverrideClassRef.HasChildNodes) {
					parent.AppendChild(elem_OverrideClassRef);
				}
			}
		}

		/// <summary>
		/// Reads only each element's text and never looks at attributes such as useMacro.
		/// </summary>
		internal static PaymentLine FromXml(System.Xml.XmlNode node){
			PaymentLine obj = new PaymentLine(false);
			// The first child element named PaymentTxnID is used. When it is absent, the field
			// stays null and ToXml skips it.
			System.Xml.XmlNode PaymentTxnIDNode = node["PaymentTxnID"];
			if (PaymentTxnIDNode != null) {
				obj._paymentTxnID = new QBIDType(false);
				obj._paymentTxnID.SetAsString(PaymentTxnIDNode.InnerText);
			}
			System.Xml.XmlNode PaymentTxnLineIDNode = node["PaymentTxnLineID"];
			if (PaymentTxnLineIDNode != null) {
				obj._paymentTxnLineID = new QBIDType(false);
				obj._paymentTxnLineID.SetAsString(PaymentTxnLineIDNode.InnerText);
			}
			System.Xml.XmlNode OverrideMemoNode = node["OverrideMemo"];
			if (OverrideMemoNode != null) {
				obj._overrideMemo = new QBStringType(false);
				obj._overrideMemo.SetAsString(OverrideMemoNode.InnerText);
			}
			System.Xml.XmlNode OverrideCheckNumberNode = node["OverrideCheckNumber"];
			if (OverrideCheckNumberNode != null) {
				obj._overrideCheckNumber = new QBStringType(false);
				obj._overrideCheckNumber.SetAsString(OverrideCheckNumberNode.InnerText);
			}
			System.Xml.XmlNode OverrideClassRefNode = node["OverrideClassRef"];
			if (OverrideClassRefNode != null) {
				obj._overrideClassRef = QBBaseRef.FromXml(OverrideClassRefNode);
			}
			return obj;
		}
	}
}
