/*
 * Models a payment method query request: an optional metaData attribute, a choice of list query
 * carried by ORPaymentMethodListQuery, and a list of IncludeRetElement names. ToXml puts metaData
 * on the given node as an attribute and lets the list query write its own elements directly into
 * that node. It then appends one IncludeRetElement element per string. FromXml reads the same node
 * back, always delegating to ORPaymentMethodListQuery.FromXml and creating the other fields only
 * when their attribute or elements are present.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;
	using System.Linq;
	using System.Xml;

	#region PaymentMethodQuery
	#region IPaymentMethodQuery
	public class PaymentMethodQuery: IPaymentMethodQuery, IQBBase {
		#region Fields declaration
		private QBENmetaDataType _metaData;
		private ORPaymentMethodListQuery _orpaymentMethodListQuery;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(PaymentMethodQuery));
		#endregion Fields declaration

		#region Constructors
		internal PaymentMethodQuery(bool init) {
			if (!init) {
				return;
			}
			this._metaData = new QBENmetaDataType(/*init*/true);
			this._orpaymentMethodListQuery = new ORPaymentMethodListQuery(/*init*/true);
			this._includeRetElementList = new BSTRList(true);
		}
		#endregion Constructors

		#region Properties
		public IObjectType Type { get { return this._type; } }
		/// <summary>
		/// metaData is an XML attribute of the request node, not a child element.
		/// </summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return this._metaData; } }
		[XmlElement("ORPaymentMethodListQuery")]
		public IORPaymentMethodListQuery ORPaymentMethodListQuery { get { return this._orpaymentMethodListQuery; } }
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; } }
		#endregion Properties

		#region Methods
		// ToXml method is used to convert this object into an xml block
		internal void ToXml(XmlNode parent) {
			QBENmetaDataType metaData = this._metaData;
			// The null-conditional check treats a null field the same as an unset one; in both
			// cases no attribute is written.
			if (metaData?.IsSet() ?? false) {
				XmlAttribute attributeElement = parent.OwnerDocument.CreateAttribute("metaData");
				attributeElement.Value = metaData.GetAsString();
				parent.Attributes.Append(attributeElement);
			}
			ORPaymentMethodListQuery orpaymentMethodListQuery = this._orpaymentMethodListQuery;
			if (orpaymentMethodListQuery != null) {
				// parent is passed straight through, so the list query's elements become direct
				// children of the query node, ahead of any IncludeRetElement elements.
				orpaymentMethodListQuery.ToXml(parent);
			}
			BSTRList includeRetElementList = this._includeRetElementList;
			if (includeRetElementList != null) {
				foreach(string curIncludeRetElement in includeRetElementList) {
					XmlElement curIncludeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(curIncludeRetElementElem);
					curIncludeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(curIncludeRetElement.ToString()));
				}
			}
		}
		
		// FromXml method is used to build this object based on values from XML.
		internal static PaymentMethodQuery FromXml(XmlNode node) {
			PaymentMethodQuery result = new PaymentMethodQuery(false);
			XmlAttribute metaData = node.Attributes["metaData"];
			if (metaData != null) {
				result._metaData = new QBENmetaDataType(/*init*/false);
				result._metaData.SetAsString(metaData.Value);
			}
			// Called even if the node holds none of the list query elements; the returned object
			// replaces the null left by the constructor.
			result._orpaymentMethodListQuery = Ability.QbfcNet.QbfcNet13.ORPaymentMethodListQuery.FromXml(node);
			XmlNodeList includeRetElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList includeRetElementList = includeRetElement;
			// Without any IncludeRetElement children the list stays null.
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
	#endregion IPaymentMethodQuery
	#endregion PaymentMethodQuery
}
