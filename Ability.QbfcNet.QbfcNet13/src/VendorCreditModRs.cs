/*
 * Represents the response to a vendor credit modification and converts it to and from XML. Status
 * values travel as attributes on the response element, while the returned credit and any error
 * recovery data are child elements. FromXml fills only what it finds. ToXml omits null strings and
 * children that write nothing, but it always writes statusCode. The iterator and count members
 * throw NotImplementedException, as their messages say this response does not support them.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class VendorCreditModRs : IVendorCreditModRs, IResponse {
		private ResponseType _type = new ResponseType(typeof(VendorCreditModRs));
		private string _requestID;

		private int _statusCode;

		private string _statusSeverity;

		private string _statusMessage;

		private VendorCreditRet _vendorCreditRet;

		private ErrorRecovery _errorRecovery;



		/// <summary>
		/// With init true both child objects exist but are empty, and ToXml drops them unless they
		/// produce child nodes. With init false they stay null until FromXml finds their elements.
		/// </summary>
		internal VendorCreditModRs(bool init) {
			if (!init) return;
			this._vendorCreditRet = new VendorCreditRet(true);
			this._errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get => this._type; }
		/// <summary>
		/// These three members throw on every read, so reading them through IResponse raises
		/// NotImplementedException for this type.
		/// </summary>
		public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get {throw new System.NotImplementedException("retCount is not supported for this response"); } }

		/// <summary>
		/// Detail exposes the returned credit as the generic payload. It is null when FromXml found
		/// no VendorCreditRet element.
		/// </summary>
		public IQBBase Detail { get => this.VendorCreditRet; }

		[XmlAttribute("requestID")]
		public string RequestID { get => this._requestID; }

		[XmlAttribute("statusCode")]
		public int StatusCode { get => this._statusCode; }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get => this._statusSeverity; }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get => this._statusMessage; }

		[XmlElement("VendorCreditRet")]
		public IVendorCreditRet VendorCreditRet { get => this._vendorCreditRet; }

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get => this._errorRecovery; }
		internal void ToXml(System.Xml.XmlNode parent){
			if (this._requestID != null) {
				System.Xml.XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out.
				requestIDAttr.Value = this._requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			// statusCode is an int with no null state, so it is written even if it was never read
			// from input. A fresh object writes statusCode="0".
			System.Xml.XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = this._statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if (this._statusSeverity != null) {
				System.Xml.XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if (this._statusMessage != null) {
				System.Xml.XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = this._statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			// The credit is serialized into a detached element and attached only if that added
			// children, so an empty credit produces no element.
			VendorCreditRet vendorCreditRet = this._vendorCreditRet;
			if (vendorCreditRet != null) {
				System.Xml.XmlElement vendorCreditRetElem = parent.OwnerDocument.CreateElement("VendorCreditRet");
				vendorCreditRet.ToXml(vendorCreditRetElem);
				if (vendorCreditRetElem.HasChildNodes) parent.AppendChild(vendorCreditRetElem);
			}
			ErrorRecovery errorRecovery = this._errorRecovery;
			if (errorRecovery != null) {
				System.Xml.XmlElement errorRecoveryElem = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(errorRecoveryElem);
				if (errorRecoveryElem.HasChildNodes) parent.AppendChild(errorRecoveryElem);
			}
		}
		internal static VendorCreditModRs FromXml(System.Xml.XmlNode node){
			VendorCreditModRs val = new VendorCreditModRs(false);
			System.Xml.XmlNode requestIDAttr = node.Attributes["requestID"];
			if (requestIDAttr != null) {
				val._requestID = requestIDAttr.Value;
			}
			// A missing or non-integer statusCode leaves the field at its default of 0. For
			// example, statusCode="abc" fails TryParse and reads back as 0, the same as a real
			// zero.
			System.Xml.XmlNode statusCodeAttr = node.Attributes["statusCode"];
			int statusCodeAttrValue;
			if (statusCodeAttr != null && int.TryParse(statusCodeAttr.Value, out statusCodeAttrValue)) {
				val._statusCode = statusCodeAttrValue;
			}
			System.Xml.XmlNode statusSeverityAttr = node.Attributes["statusSeverity"];
			if (statusSeverityAttr != null) {
				val._statusSeverity = statusSeverityAttr.Value;
			}
			System.Xml.XmlNode statusMessageAttr = node.Attributes["statusMessage"];
			if (statusMessageAttr != null) {
				val._statusMessage = statusMessageAttr.Value;
			}
			// Only the first VendorCreditRet child is read, and any later ones are ignored; the
			// same holds for ErrorRecovery below.
			System.Xml.XmlNode vendorCreditRetNode = node["VendorCreditRet"];
			if (vendorCreditRetNode != null) {
				val._vendorCreditRet = QbfcNet.QbfcNet13.VendorCreditRet.FromXml(vendorCreditRetNode);
			}
			System.Xml.XmlNode errorRecoveryNode = node["ErrorRecovery"];
			if (errorRecoveryNode != null) {
				val._errorRecovery = QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
			}
			return val;
		}

	}
}
