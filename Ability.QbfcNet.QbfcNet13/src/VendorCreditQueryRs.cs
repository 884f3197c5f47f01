/*
 * Represents the response to a vendor credit query, including paging state, and converts it to and
 * from XML. Status, count and iterator values are attributes of the response element, and each
 * returned credit is a repeated VendorCreditRet child. The integer attributes are always written,
 * defaulting to 0, while string attributes are written only when they are not null. FromXml leaves
 * the credit list null when no credit element is present, so Detail can return null.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class VendorCreditQueryRs : IVendorCreditQueryRs, IResponse {
		private ResponseType _type = new ResponseType(typeof(VendorCreditQueryRs));
		private string _requestID;

		private int _statusCode;

		private string _statusSeverity;

		private string _statusMessage;

		private int _retCount;

		private int _iteratorRemainingCount;

		private string _iteratorID;

		private VendorCreditRetList _vendorCreditRetList;



		/// <summary>
		/// With init true the credit list starts as an empty list. With init false it stays null
		/// until FromXml finds credits.
		/// </summary>
		internal VendorCreditQueryRs(bool init) {
			if (!init) return;
			this._vendorCreditRetList = new VendorCreditRetList(true);
		}

		public IResponseType Type { get => this._type; }

		/// <summary>
		/// Detail returns the whole credit list as the generic payload, not a single credit.
		/// </summary>
		public IQBBase Detail { get => this.VendorCreditRetList; }

		[XmlAttribute("requestID")]
		public string RequestID { get => this._requestID; }

		[XmlAttribute("statusCode")]
		public int StatusCode { get => this._statusCode; }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get => this._statusSeverity; }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get => this._statusMessage; }

		/// <summary>
		/// retCount is the value read from the attribute, not the number of entries in
		/// VendorCreditRetList, and the code does not check the two against each other.
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount { get => this._retCount; }

		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get => this._iteratorRemainingCount; }

		[XmlAttribute("iteratorID")]
		public string iteratorID { get => this._iteratorID; }

		[XmlElement("VendorCreditRet")]
		public IVendorCreditRetList VendorCreditRetList { get => this._vendorCreditRetList; }
		internal void ToXml(System.Xml.XmlNode parent){
			if (this._requestID != null) {
				System.Xml.XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = this._requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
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
			// retCount and iteratorRemainingCount have no null state, so both are written even
			// when they were never read. A fresh object writes retCount="0" and
			// iteratorRemainingCount="0".
			System.Xml.XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttr.Value = this._retCount.ToString();
			parent.Attributes.Append(retCountAttr);
			System.Xml.XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttr.Value = this._iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttr);
			if (this._iteratorID != null) {
				System.Xml.XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				// A null string attribute is left out.
				iteratorIDAttr.Value = this._iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}
			// Each credit gets its own VendorCreditRet element, appended before it is filled, so
			// every list entry yields one element even when the credit is empty.
			VendorCreditRetList vendorCreditRetList = this._vendorCreditRetList;
			if (vendorCreditRetList != null) {
				foreach(VendorCreditRet i in vendorCreditRetList) {
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorCreditRet");
					parent.AppendChild(elem);
					i.ToXml(elem);
				}
			}
		}
		internal static VendorCreditQueryRs FromXml(System.Xml.XmlNode node){
			VendorCreditQueryRs val = new VendorCreditQueryRs(false);
			System.Xml.XmlNode requestIDAttr = node.Attributes["requestID"];
			if (requestIDAttr != null) {
				val._requestID = requestIDAttr.Value;
			}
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
			// A missing or non-numeric count stays at 0. For example, iteratorRemainingCount="12"
			// parses to 12, while an absent attribute leaves 0, which cannot be told apart from a
			// real zero.
			System.Xml.XmlNode retCountAttr = node.Attributes["retCount"];
			int retCountAttrValue;
			if (retCountAttr != null && int.TryParse(retCountAttr.Value, out retCountAttrValue)) {
				val._retCount = retCountAttrValue;
			}
			System.Xml.XmlNode iteratorRemainingCountAttr = node.Attributes["iteratorRemainingCount"];
			int iteratorRemainingCountAttrValue;
			if (iteratorRemainingCountAttr != null && int.TryParse(iteratorRemainingCountAttr.Value, out iteratorRemainingCountAttrValue)) {
				val._iteratorRemainingCount = iteratorRemainingCountAttrValue;
			}
			System.Xml.XmlNode iteratorIDAttr = node.Attributes["iteratorID"];
			if (iteratorIDAttr != null) {
				val._iteratorID = iteratorIDAttr.Value;
			}
			// All VendorCreditRet children are read in document order. With none, the list stays
			// null.
			System.Xml.XmlNodeList vendorCreditRetListNodeList = node.SelectNodes("VendorCreditRet");
			if (vendorCreditRetListNodeList != null && vendorCreditRetListNodeList.Count > 0) {
				val._vendorCreditRetList = new VendorCreditRetList(false);
				foreach (System.Xml.XmlNode j in vendorCreditRetListNodeList) val._vendorCreditRetList.Add((IVendorCreditRet)VendorCreditRet.FromXml(j));
			}
			return val;
		}

	}
}
