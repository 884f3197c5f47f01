/*
 * Holds the fields of a request to add a payment method and converts them to and from XML.
 * Construction with init true gives every field an empty value object. FromXml starts from init
 * false, so only elements present in the source node get a value and the rest stay null. ToXml
 * writes the scalar fields as child elements in a fixed order, each only when its value is set,
 * and then writes one IncludeRetElement element per string in the list.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;
	using System.Linq;
	using System.Xml;

	#region PaymentMethodAdd
	#region IPaymentMethodAdd
	/// <summary>
	/// The constructor is internal, so instances are made inside this assembly, either ready to
	/// fill (init true) or bare for FromXml.
	/// </summary>
	public class PaymentMethodAdd: IPaymentMethodAdd, IQBBase {
		#region Fields declaration
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBENPaymentMethodTypeType _paymentMethodType;
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Type descriptor built once per instance from this class and returned unchanged by Type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PaymentMethodAdd));
		#endregion Fields declaration

		#region Constructors
		/// <summary>
		/// With init false every value field stays null, and ToXml skips null fields, so a parsed
		/// object writes back only the elements it was read from.
		/// </summary>
		internal PaymentMethodAdd(bool init) {
			if (!init) {
				return;
			}
			this._name = new QBStringType(/*init*/true);
			this._isActive = new QBBoolType(/*init*/true);
			this._paymentMethodType = new QBENPaymentMethodTypeType(/*init*/true);
			this._includeRetElementList = new BSTRList(true);
		}
		#endregion Constructors

		#region Properties
		public IObjectType Type { get { return this._type; } }
		[XmlElement("Name")]
		public IQBStringType Name { get { return this._name; } }
		[XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return this._isActive; } }
		[XmlElement("PaymentMethodType")]
		public IQBENPaymentMethodTypeType PaymentMethodType { get { return this._paymentMethodType; } }
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; } }
		#endregion Properties

		#region Methods
		// ToXml method is used to convert this object into an xml block
		internal void ToXml(XmlNode parent) {
			// A field left null by FromXml is skipped.
			QBStringType name = this._name;
			// An element is written only when the value reports IsSet, so a freshly initialized
			// but untouched field produces no XML.
			if (name != null && name.IsSet()) {
				XmlElement curName = parent.OwnerDocument.CreateElement("Name");
				string curNameString = name.ToXmlString();
				// A null string from ToXmlString still leaves an empty Name element in place,
				// because the element is appended either way.
				if (curNameString != null) {
					curName.InnerText = curNameString;
				}
				parent.AppendChild(curName);
			}
			QBBoolType isActive = this._isActive;
			if (isActive != null && isActive.IsSet()) {
				XmlElement curIsActive = parent.OwnerDocument.CreateElement("IsActive");
				string curIsActiveString = isActive.ToXmlString();
				if (curIsActiveString != null) {
					curIsActive.InnerText = curIsActiveString;
				}
				parent.AppendChild(curIsActive);
			}
			QBENPaymentMethodTypeType paymentMethodType = this._paymentMethodType;
			if (paymentMethodType != null && paymentMethodType.IsSet()) {
				XmlElement curPaymentMethodType = parent.OwnerDocument.CreateElement("PaymentMethodType");
				string curPaymentMethodTypeString = paymentMethodType.ToXmlString();
				if (curPaymentMethodTypeString != null) {
					curPaymentMethodType.InnerText = curPaymentMethodTypeString;
				}
				parent.AppendChild(curPaymentMethodType);
			}
			BSTRList includeRetElementList = this._includeRetElementList;
			// Each string in the list becomes its own IncludeRetElement element, in list order; an
			// empty list writes none.
			if (includeRetElementList != null) {
				foreach(string curIncludeRetElement in includeRetElementList) {
					XmlElement curIncludeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(curIncludeRetElementElem);
					curIncludeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(curIncludeRetElement.ToString()));
				}
			}
		}
		
		// FromXml method is used to build this object based on values from XML.
		internal static PaymentMethodAdd FromXml(XmlNode node) {
			PaymentMethodAdd result = new PaymentMethodAdd(false);
			// The XmlNode indexer returns the first child element with this name, or null when
			// there is none, so a second Name element is ignored.
			XmlElement name = node["Name"];
			XmlNode nameInnerXml = name;
			if (name != null) {
				result._name = new QBStringType(/*init*/false);
				// The raw inner text goes to SetAsString, so how the text is parsed is up to
				// QBStringType.
				result._name.SetAsString(nameInnerXml.InnerText);
			}
			XmlElement isActive = node["IsActive"];
			XmlNode isActiveInnerXml = isActive;
			if (isActive != null) {
				result._isActive = new QBBoolType(/*init*/false);
				result._isActive.SetAsString(isActiveInnerXml.InnerText);
			}
			XmlElement paymentMethodType = node["PaymentMethodType"];
			XmlNode paymentMethodTypeInnerXml = paymentMethodType;
			if (paymentMethodType != null) {
				result._paymentMethodType = new QBENPaymentMethodTypeType(/*init*/false);
				result._paymentMethodType.SetAsString(paymentMethodTypeInnerXml.InnerText);
			}
			// SelectNodes with a bare name matches direct children only, so every
			// IncludeRetElement child is collected in document order.
			XmlNodeList includeRetElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList includeRetElementList = includeRetElement;
			// When no element matches, the list field stays null rather than becoming an empty
			// list.
			if (includeRetElement != null && includeRetElementList.Count > 0) {
				result._includeRetElementList = new BSTRList(/*init*/false);
				foreach(XmlNode curNodeInList in includeRetElementList) {
					result._includeRetElementList.Add(curNodeInList.InnerText);
				}
			}
			return result;
		}
		#endregion Methods
	}
	#endregion IPaymentMethodAdd
	#endregion PaymentMethodAdd
}
