/*
 * Represents the reply to a payment method add request: status attributes, the returned payment
 * method record and an error recovery block, read from and written back to XML. FromXml copies
 * each attribute found on the node and parses nested elements through PaymentMethodRet.FromXml and
 * ErrorRecovery.FromXml, leaving anything absent at its default. ToXml reverses this. It puts the
 * status values on the given node as attributes and appends each nested block as a child element
 * only if that block writes any content. The iterator and count members are not available for this
 * response and throw when read.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;
	using System.Linq;
	using System.Xml;

	#region PaymentMethodAddRs
	#region IPaymentMethodAddRs
	// Response type
	public class PaymentMethodAddRs: IPaymentMethodAddRs, IResponse {
		#region Fields declaration
		private string _requestID;
		/// <summary>
		/// Stays 0 when the statusCode attribute is missing or is not a valid integer.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// Null after FromXml when the reply carries no PaymentMethodRet element.
		/// </summary>
		private PaymentMethodRet _paymentMethodRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(PaymentMethodAddRs));
		#endregion Fields declaration

		#region Constructors
		/// <summary>
		/// init true creates empty nested objects; init false, used by FromXml, leaves them null
		/// until matching elements are found.
		/// </summary>
		internal PaymentMethodAddRs(bool init) {
			if (!init) {
				return;
			}
			this._paymentMethodRet = new PaymentMethodRet(/*init*/true);
			this._errorRecovery = new ErrorRecovery(/*init*/true);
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
		public int retCount {
			get { // response
				throw new System.NotImplementedException("retCount is not supported for this response");
			} // response
		}
		/// <summary>
		/// Detail exposes the returned record through the general IQBBase view, so callers can
		/// reach it without knowing this response type.
		/// </summary>
		public IQBBase Detail { get { return this.PaymentMethodRet; } }
		[XmlAttribute("requestID")]
		public string RequestID { get { return this._requestID; } }
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return this._statusCode; } }
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return this._statusSeverity; } }
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return this._statusMessage; } }
		[XmlElement("PaymentMethodRet")]
		public IPaymentMethodRet PaymentMethodRet { get { return this._paymentMethodRet; } }
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return this._errorRecovery; } }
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
			// statusCode has no null check and is always written, so a default of 0 appears as
			// statusCode="0".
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
			PaymentMethodRet paymentMethodRet = this._paymentMethodRet;
			if (paymentMethodRet != null) {
				XmlElement curPaymentMethodRet = parent.OwnerDocument.CreateElement("PaymentMethodRet");
				paymentMethodRet.ToXml(curPaymentMethodRet);
				// The element is attached only if PaymentMethodRet.ToXml added children to it, so
				// an empty record leaves no trace in the output.
				if (curPaymentMethodRet.HasChildNodes) {
					parent.AppendChild(curPaymentMethodRet);
				}
			}
			ErrorRecovery errorRecovery = this._errorRecovery;
			if (errorRecovery != null) {
				XmlElement curErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(curErrorRecovery);
				// Same rule for the error block: an ErrorRecovery that writes nothing is dropped.
				if (curErrorRecovery.HasChildNodes) {
					parent.AppendChild(curErrorRecovery);
				}
			}
		}
		
		// FromXml method is used to build this object based on values from XML.
		internal static PaymentMethodAddRs FromXml(XmlNode node) {
			PaymentMethodAddRs result = new PaymentMethodAddRs(false);
			XmlAttribute requestID = node.Attributes["requestID"];
			if (requestID != null) {
				result._requestID = requestID.Value;
			}
			XmlAttribute statusCode = node.Attributes["statusCode"];
			int curStatusCode;
			// TryParse rejects text such as "abc" or a number beyond Int32 range without throwing,
			// and the field then keeps 0.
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
			XmlElement paymentMethodRet = node["PaymentMethodRet"];
			XmlNode paymentMethodRetInnerXml = paymentMethodRet;
			if (paymentMethodRet != null) {
				// The nested element itself is handed to PaymentMethodRet.FromXml as its root, so
				// that type parses its own children.
				result._paymentMethodRet = Ability.QbfcNet.QbfcNet13.PaymentMethodRet.FromXml(paymentMethodRetInnerXml);
			}
			XmlElement errorRecovery = node["ErrorRecovery"];
			XmlNode errorRecoveryInnerXml = errorRecovery;
			if (errorRecovery != null) {
				result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryInnerXml);
			}
			return result;
		}
		#endregion Methods
	}
	#endregion IPaymentMethodAddRs
	#endregion PaymentMethodAddRs
}
