/*
 * Describes the filter part of a payment method list query: a result limit, an active status, a
 * modified-date range, a name filter and a list of payment method types. ToXml writes the set
 * scalar values as child elements and then lets ORNameFilter write its own elements straight into
 * the same node. After that it adds one PaymentMethodType element per listed type. FromXml reads
 * these back from the same flat node and creates a value only for elements that exist, except for
 * the name filter, which is always handed the whole node to parse. Output order follows the
 * statement order in ToXml, while FromXml finds each element by name and does not depend on order.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;
	using System.Linq;
	using System.Xml;

	#region PaymentMethodListFilter
	#region IPaymentMethodListFilter
	public class PaymentMethodListFilter: IPaymentMethodListFilter, IQBBase {
		#region Fields declaration
		private QBIntType _maxReturned;
		private QBENActiveStatusType _activeStatus;
		private QBDateTimeType _fromModifiedDate;
		private QBDateTimeType _toModifiedDate;
		private ORNameFilter _ornameFilter;
		/// <summary>
		/// Holds enum values, not strings; each is turned into text through
		/// QBENPaymentMethodTypeType.asString when written.
		/// </summary>
		private ENPaymentMethodTypeList _paymentMethodTypeList;
		private ObjectType _type = new ObjectType(typeof(PaymentMethodListFilter));
		#endregion Fields declaration

		#region Constructors
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal PaymentMethodListFilter(bool init) {
			if (!init) {
				return;
			}
			// With init true every field, including the name filter and the type list, gets an
			// empty object.
			this._maxReturned = new QBIntType(/*init*/true);
			this._activeStatus = new QBENActiveStatusType(/*init*/true);
			this._fromModifiedDate = new QBDateTimeType(/*init*/true);
			this._toModifiedDate = new QBDateTimeType(/*init*/true);
			this._ornameFilter = new ORNameFilter(/*init*/true);
			this._paymentMethodTypeList = new ENPaymentMethodTypeList(true);
		}
		#endregion Constructors

		#region Properties
		public IObjectType Type { get { return this._type; } }
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned { get { return this._maxReturned; } }
		[XmlElement("ActiveStatus")]
		public IQBENActiveStatusType ActiveStatus { get { return this._activeStatus; } }
		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate { get { return this._fromModifiedDate; } }
		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate { get { return this._toModifiedDate; } }
		[XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter { get { return this._ornameFilter; } }
		/// <summary>
		/// The list's XML name is PaymentMethodType, the name of each single entry, because entries
		/// are written as repeated sibling elements with no wrapper.
		/// </summary>
		[XmlElement("PaymentMethodType")]
		public IENPaymentMethodTypeList PaymentMethodTypeList { get { return this._paymentMethodTypeList; } }
		#endregion Properties

		#region Methods
		// ToXml method is used to convert this object into an xml block
		internal void ToXml(XmlNode parent) {
			QBIntType maxReturned = this._maxReturned;
			// MaxReturned is written as whatever ToXmlString gives; this method checks no range,
			// so a limit of 0 or a negative number passes through unchanged.
			if (maxReturned != null && maxReturned.IsSet()) {
				XmlElement curMaxReturned = parent.OwnerDocument.CreateElement("MaxReturned");
				string curMaxReturnedString = maxReturned.ToXmlString();
				if (curMaxReturnedString != null) {
					curMaxReturned.InnerText = curMaxReturnedString;
				}
				parent.AppendChild(curMaxReturned);
			}
			QBENActiveStatusType activeStatus = this._activeStatus;
			if (activeStatus != null && activeStatus.IsSet()) {
				XmlElement curActiveStatus = parent.OwnerDocument.CreateElement("ActiveStatus");
				string curActiveStatusString = activeStatus.ToXmlString();
				if (curActiveStatusString != null) {
					curActiveStatus.InnerText = curActiveStatusString;
				}
				parent.AppendChild(curActiveStatus);
			}
			QBDateTimeType fromModifiedDate = this._fromModifiedDate;
			if (fromModifiedDate != null && fromModifiedDate.IsSet()) {
				XmlElement curFromModifiedDate = parent.OwnerDocument.CreateElement("FromModifiedDate");
				string curFromModifiedDateString = fromModifiedDate.ToXmlString();
				if (curFromModifiedDateString != null) {
					curFromModifiedDate.InnerText = curFromModifiedDateString;
				}
				parent.AppendChild(curFromModifiedDate);
			}
			// The two date bounds are written independently, so either end of the range may be
			// given alone, and this method does not check that the from date precedes the to date.
			QBDateTimeType toModifiedDate = this._toModifiedDate;
			if (toModifiedDate != null && toModifiedDate.IsSet()) {
				XmlElement curToModifiedDate = parent.OwnerDocument.CreateElement("ToModifiedDate");
				string curToModifiedDateString = toModifiedDate.ToXmlString();
				if (curToModifiedDateString != null) {
					curToModifiedDate.InnerText = curToModifiedDateString;
				}
				parent.AppendChild(curToModifiedDate);
			}
			ORNameFilter ornameFilter = this._ornameFilter;
			if (ornameFilter != null) {
				// The name filter receives parent itself, not a wrapper element, so its elements
				// sit beside MaxReturned and the others, and ORNameFilter.FromXml reads them from
				// that same node.
				ornameFilter.ToXml(parent);
			}
			ENPaymentMethodTypeList paymentMethodTypeList = this._paymentMethodTypeList;
			if (paymentMethodTypeList != null) {
				// Each enum value is written as its own PaymentMethodType element; for a list of
				// two types, two sibling elements follow in list order.
				foreach(ENPaymentMethodType curItem in paymentMethodTypeList) {
					XmlElement curPaymentMethodType = parent.OwnerDocument.CreateElement("PaymentMethodType");
					parent.AppendChild(curPaymentMethodType);
					curPaymentMethodType.AppendChild(parent.OwnerDocument.CreateTextNode(QBENPaymentMethodTypeType.asString(curItem)));
				}
			}
		}
		
		// FromXml method is used to build this object based on values from XML.
		internal static PaymentMethodListFilter FromXml(XmlNode node) {
			PaymentMethodListFilter result = new PaymentMethodListFilter(false);
			XmlElement maxReturned = node["MaxReturned"];
			XmlNode maxReturnedInnerXml = maxReturned;
			if (maxReturned != null) {
				result._maxReturned = new QBIntType(/*init*/false);
				result._maxReturned.SetAsString(maxReturnedInnerXml.InnerText);
			}
			XmlElement activeStatus = node["ActiveStatus"];
			XmlNode activeStatusInnerXml = activeStatus;
			if (activeStatus != null) {
				result._activeStatus = new QBENActiveStatusType(/*init*/false);
				result._activeStatus.SetAsString(activeStatusInnerXml.InnerText);
			}
			XmlElement fromModifiedDate = node["FromModifiedDate"];
			XmlNode fromModifiedDateInnerXml = fromModifiedDate;
			if (fromModifiedDate != null) {
				result._fromModifiedDate = new QBDateTimeType(/*init*/false);
				result._fromModifiedDate.SetAsString(fromModifiedDateInnerXml.InnerText);
			}
			XmlElement toModifiedDate = node["ToModifiedDate"];
			XmlNode toModifiedDateInnerXml = toModifiedDate;
			if (toModifiedDate != null) {
				result._toModifiedDate = new QBDateTimeType(/*init*/false);
				result._toModifiedDate.SetAsString(toModifiedDateInnerXml.InnerText);
			}
			// Unlike the other fields, this one is assigned unconditionally, so whatever
			// ORNameFilter.FromXml returns for a node without name filter elements is kept.
			result._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			XmlNodeList paymentMethodType = node.SelectNodes("PaymentMethodType");
			XmlNodeList paymentMethodTypeList = paymentMethodType;
			if (paymentMethodType != null && paymentMethodTypeList.Count > 0) {
				result._paymentMethodTypeList = new ENPaymentMethodTypeList(false);
				foreach(XmlNode curNodeInList in paymentMethodTypeList) {
					// AddAsString turns the text into an enum value; how unknown text is handled
					// is up to ENPaymentMethodTypeList.
					result._paymentMethodTypeList.AddAsString(curNodeInList.InnerText);
				}
			}
			return result;
		}
		#endregion Methods
	}
	#endregion IPaymentMethodListFilter
	#endregion PaymentMethodListFilter
}
