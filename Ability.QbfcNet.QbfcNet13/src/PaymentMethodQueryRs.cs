/*
 * Represents the reply to a payment method query: status attributes, a return count and any number
 * of PaymentMethodRet records. FromXml copies the attributes it finds, parsing statusCode and
 * retCount as integers. It builds one PaymentMethodRet per matching child element through
 * PaymentMethodRet.FromXml. ToXml writes the attributes back, with statusCode and retCount always
 * present, and appends a PaymentMethodRet element for every record in the list. retCount is read
 * from its attribute and is not compared with the number of records parsed.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;
	using System.Linq;
	using System.Xml;

	#region PaymentMethodQueryRs
	#region IPaymentMethodQueryRs
	// Response type
	public class PaymentMethodQueryRs: IPaymentMethodQueryRs, IResponse {
		#region Fields declaration
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// Stays 0 if the retCount attribute is absent or is not an integer.
		/// </summary>
		private int _retCount;
		/// <summary>
		/// After FromXml this is null, not empty, when the reply holds no PaymentMethodRet
		/// elements.
		/// </summary>
		private PaymentMethodRetList _paymentMethodRetList;
		private ResponseType _type = new ResponseType(typeof(PaymentMethodQueryRs));
		#endregion Fields declaration

		#region Constructors
		internal PaymentMethodQueryRs(bool init) {
			if (!init) {
				return;
			}
			// With init true only the record list is created; the status fields keep their
			// defaults of null and 0.
			this._paymentMethodRetList = new PaymentMethodRetList(true);
		}
		#endregion Constructors

		#region Properties
		public IResponseType Type { get { return this._type; } }
		public string iteratorID {
			get { // response
				throw new System.NotImplementedException("Iterators are not supported for this response");
			} // response
		}
		public int iteratorRemainingCount {
			get { // response
				throw new System.NotImplementedException("Iterators are not supported for this response");
			} // response
		}
		/// <summary>
		/// Detail returns the whole record list as one IQBBase, which is null for a parsed reply
		/// with no records.
		/// </summary>
		public IQBBase Detail { get { return this.PaymentMethodRetList; } }
		[XmlAttribute("requestID")]
		public string RequestID { get { return this._requestID; } }
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return this._statusCode; } }
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return this._statusSeverity; } }
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return this._statusMessage; } }
		[XmlAttribute("retCount")]
		public int retCount { get { return this._retCount; } }
		/// <summary>
		/// The list's XML name is that of each record element, since records are repeated siblings
		/// with no wrapper.
		/// </summary>
		[XmlElement("PaymentMethodRet")]
		public IPaymentMethodRetList PaymentMethodRetList { get { return this._paymentMethodRetList; } }
		#endregion Properties

		#region Methods
		// ToXml method is used to convert this object into an xml block
		internal void ToXml(XmlNode parent) {
			if (this._requestID != null) {
				XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out.
				requestID.Value = this._requestID.ToString();
				parent.Attributes.Append(requestID);
			}
			XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCode.Value = this._statusCode.ToString();
			parent.Attributes.Append(statusCode);
			if (this._statusSeverity != null) {
				XmlAttribute statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverity.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(statusSeverity);
			}
			if (this._statusMessage != null) {
				XmlAttribute statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessage.Value = this._statusMessage.ToString();
				parent.Attributes.Append(statusMessage);
			}
			// retCount is written even when it is 0, the same as statusCode.
			XmlAttribute retCount = parent.OwnerDocument.CreateAttribute("retCount");
			retCount.Value = this._retCount.ToString();
			parent.Attributes.Append(retCount);
			PaymentMethodRetList paymentMethodRetList = this._paymentMethodRetList;
			if (paymentMethodRetList != null) {
				// Each record element is attached before it is filled and stays even if
				// curItem.ToXml adds nothing to it; for three records, three PaymentMethodRet
				// elements are appended in list order.
				foreach(PaymentMethodRet curItem in paymentMethodRetList) {
					XmlElement curPaymentMethodRet = parent.OwnerDocument.CreateElement("PaymentMethodRet");
					parent.AppendChild(curPaymentMethodRet);
					curItem.ToXml(curPaymentMethodRet);
				}
			}
		}
		
		// FromXml method is used to build this object based on values from XML.
		internal static PaymentMethodQueryRs FromXml(XmlNode node) {
			PaymentMethodQueryRs result = new PaymentMethodQueryRs(false);
			XmlAttribute requestID = node.Attributes["requestID"];
			if (requestID != null) {
				result._requestID = requestID.Value;
			}
			XmlAttribute statusCode = node.Attributes["statusCode"];
			int curStatusCode;
			if (statusCode != null && Int32.TryParse(statusCode.Value, out curStatusCode)) {
				result._statusCode = curStatusCode;
			}
			XmlAttribute statusSeverity = node.Attributes["statusSeverity"];
			if (statusSeverity != null) {
				result._statusSeverity = statusSeverity.Value;
			}
			XmlAttribute statusMessage = node.Attributes["statusMessage"];
			if (statusMessage != null) {
				result._statusMessage = statusMessage.Value;
			}
			XmlAttribute retCount = node.Attributes["retCount"];
			int curRetCount;
			// A retCount of "2" becomes 2 even if three PaymentMethodRet elements follow, because
			// the count and the records are read separately.
			if (retCount != null && Int32.TryParse(retCount.Value, out curRetCount)) {
				result._retCount = curRetCount;
			}
			XmlNodeList paymentMethodRet = node.SelectNodes("PaymentMethodRet");
			XmlNodeList paymentMethodRetList = paymentMethodRet;
			if (paymentMethodRet != null && paymentMethodRetList.Count > 0) {
				result._paymentMethodRetList = new PaymentMethodRetList(false);
				foreach(XmlNode curNodeInList in paymentMethodRetList) {
					// Each child element is parsed on its own and added in document order.
					result._paymentMethodRetList.Add(PaymentMethodRet.FromXml(curNodeInList));
				}
			}
			return result;
		}
		#endregion Methods
	}
	#endregion IPaymentMethodQueryRs
	#endregion PaymentMethodQueryRs
}
