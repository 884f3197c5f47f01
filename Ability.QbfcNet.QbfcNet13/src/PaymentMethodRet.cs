/*
 * Holds one payment method record as seven typed wrappers and converts it to and from XML child
 * elements. FromXml starts from an instance whose fields are all null and creates a wrapper only
 * for each element it finds. ToXml writes back, as a text element, each wrapper that is non-null
 * and set. Element names are literal strings repeated in the property attributes, ToXml and
 * FromXml, so they have to be kept in step.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13  {
	public class PaymentMethodRet: IPaymentMethodRet {

		/// <summary>
		/// Init true gives every field a wrapper. Init false leaves all seven null, which FromXml
		/// relies on.
		/// </summary>
		internal PaymentMethodRet(bool init){
			if (!init) {
				return;
			}
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_paymentMethodType = new QBENPaymentMethodTypeType(true);
		}

		/// <summary>
		/// Built per instance from typeof(PaymentMethodRet) and never written by ToXml.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PaymentMethodRet));
		public IObjectType Type {
			get { return _type; }
		}


		private QBIDType _listID;
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID {
			get { return _listID; }
		}

		private QBDateTimeType _timeCreated;
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get { return _timeCreated; }
		}

		private QBDateTimeType _timeModified;
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get { return _timeModified; }
		}

		private QBStringType _editSequence;
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get { return _editSequence; }
		}

		private QBStringType _name;
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name {
			get { return _name; }
		}

		private QBBoolType _isActive;
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive {
			get { return _isActive; }
		}

		/// <summary>
		/// Held in its own enum wrapper, but read and written as text like the other fields.
		/// </summary>
		private QBENPaymentMethodTypeType _paymentMethodType;
		[System.Xml.Serialization.XmlElement("PaymentMethodType")]
		public IQBENPaymentMethodTypeType PaymentMethodType {
			get { return _paymentMethodType; }
		}

		/// <summary>
		/// Writes the set fields in a fixed order ending with PaymentMethodType. A field left
		/// null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			// Every field here is a scalar, so each block follows the same rule. It is skipped if
			// null or not IsSet. Otherwise an element is appended whose text is ToXmlString, left
			// empty if that returns null.
			if (_listID != null && _listID.IsSet()) {
				// The parent must be a node inside a document, because elements are created
				// through parent.OwnerDocument.
				System.Xml.XmlElement elem_ListID = parent.OwnerDocument.CreateElement("ListID");
				string sVal_ListID = _listID.ToXmlString();
				if (sVal_ListID != null) {
					elem_ListID.InnerText = sVal_ListID;
				}
				parent.AppendChild(elem_ListID);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) {
				System.Xml.XmlElement elem_TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string sVal_TimeCreated = _timeCreated.ToXmlString();
				if (sVal_TimeCreated != null) {
					elem_TimeCreated.InnerText = sVal_TimeCreated;
				}
				parent.AppendChild(elem_TimeCreated);
			}
			if (_timeModified != null && _timeModified.IsSet()) {
				System.Xml.XmlElement elem_TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string sVal_TimeModified = _timeModified.ToXmlString();
				if (sVal_TimeModified != null) {
					elem_TimeModified.InnerText = sVal_TimeModified;
				}
				parent.AppendChild(elem_TimeModified);
			}
			if (_editSequence != null && _editSequence.IsSet()) {
				System.Xml.XmlElement elem_EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string sVal_EditSequence = _editSequence.ToXmlString();
				if (sVal_EditSequence != null) {
					elem_EditSequence.InnerText = sVal_EditSequence;
				}
				parent.AppendChild(elem_EditSequence);
			}
			if (_name != null && _name.IsSet()) {
				System.Xml.XmlElement elem_Name = parent.OwnerDocument.CreateElement("Name");
				string sVal_Name = _name.ToXmlString();
				if (sVal_Name != null) {
					elem_Name.InnerText = sVal_Name;
				}
				parent.AppendChild(elem_Name);
			}
			if (_isActive != null && _isActive.IsSet()) {
				System.Xml.XmlElement elem_IsActive = parent.OwnerDocument.CreateElement("IsActive");
				string sVal_IsActive = _isActive.ToXmlString();
				if (sVal_IsActive != null) {
					elem_IsActive.InnerText = sVal_IsActive;
				}
				parent.AppendChild(elem_IsActive);
			}
			if (_paymentMethodType != null && _paymentMethodType.IsSet()) {
				System.Xml.XmlElement elem_PaymentMethodType = parent.OwnerDocument.CreateElement("PaymentMethodType");
				string sVal_PaymentMethodType = _paymentMethodType.ToXmlString();
				if (sVal_PaymentMethodType != null) {
					elem_PaymentMethodType.InnerText = sVal_PaymentMethodType;
				}
				parent.AppendChild(elem_PaymentMethodType);
			}
		}

		/// <summary>
		/// Builds the instance with init false and fills only the fields whose element is present,
		/// using the first match for each name. For example, a node with
		/// &lt;Name&gt;Sample&lt;/Name&gt; and &lt;IsActive&gt;…&lt;/IsActive&gt; yields Name and
		/// IsActive wrappers and null for the other five properties.
		/// </summary>
		internal static PaymentMethodRet FromXml(System.Xml.XmlNode node){
			PaymentMethodRet obj = new PaymentMethodRet(false);
			System.Xml.XmlNode ListIDNode = node["ListID"];
			if (ListIDNode != null) {
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(ListIDNode.InnerText);
			}
			System.Xml.XmlNode TimeCreatedNode = node["TimeCreated"];
			if (TimeCreatedNode != null) {
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(TimeCreatedNode.InnerText);
			}
			System.Xml.XmlNode TimeModifiedNode = node["TimeModified"];
			if (TimeModifiedNode != null) {
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(TimeModifiedNode.InnerText);
			}
			System.Xml.XmlNode EditSequenceNode = node["EditSequence"];
			if (EditSequenceNode != null) {
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(EditSequenceNode.InnerText);
			}
			System.Xml.XmlNode NameNode = node["Name"];
			if (NameNode != null) {
				obj._name = new QBStringType(false);
				obj._name.SetAsString(NameNode.InnerText);
			}
			System.Xml.XmlNode IsActiveNode = node["IsActive"];
			if (IsActiveNode != null) {
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(IsActiveNode.InnerText);
			}
			// The element text goes straight to the enum wrapper's SetAsString. An element with no
			// content passes an empty string.
			System.Xml.XmlNode PaymentMethodTypeNode = node["PaymentMethodType"];
			if (PaymentMethodTypeNode != null) {
				obj._paymentMethodType = new QBENPaymentMethodTypeType(false);
				obj._paymentMethodType.SetAsString(PaymentMethodTypeNode.InnerText);
			}
			return obj;
		}
	}
}
