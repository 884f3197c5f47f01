/*
 * Holds the reply to a general detail report query: status attributes plus one optional ReportRet
 * body. FromXml fills a bare instance from a response element's attributes and its first ReportRet
 * child, and ToXml writes the same attributes and body back onto a given element. The iterator and
 * count members always throw, and Detail exposes the report body as the generic result.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
   ///<summary>
///Container for GeneralDetailReportQueryRs QBXML element.
///<para />QBXML Spec version 13.0
///<para />Class version 1.3
///</summary>
public class GeneralDetailReportQueryRs : IGeneralDetailReportQueryRs, IResponse {

		/// <summary>
		/// The string fields use null for an absent attribute. _statusCode is an int, so an unread
		/// value and a value read as 0 are indistinguishable.
		/// </summary>
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ReportRet _reportRet;

        private ResponseType _type = new ResponseType(typeof(GeneralDetailReportQueryRs));

        public IResponseType Type => _type;

        ///<summary>
        ///Iterator behavior is not supported for this element.
        ///</summary>
        public string iteratorID {
			 get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}
        
        ///<summary>
        ///Iterator behavior is not supported for this element.
        ///</summary>
        public int iteratorRemainingCount {
			 get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}
        
        ///<summary>
        ///Response does not support retCount.
        ///</summary>
        public int retCount {
			 get { throw new System.NotImplementedException("retCount is not supported for this response"); }
		}
        
        /// <summary>
        /// Returns the same object as ReportRet, which is null when the parsed response had no
        /// ReportRet child.
        /// </summary>
        public IQBBase Detail => this.ReportRet;

        [XmlAttribute("requestID")]
        public string RequestID => _requestID;

        [XmlAttribute("statusCode")]
        public int StatusCode => _statusCode;

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity => _statusSeverity;

        [XmlAttribute("statusMessage")]
        public string StatusMessage => _statusMessage;

        [XmlElement("ReportRet")]
        public IReportRet ReportRet => _reportRet;
	
		/// <summary>
		/// With init false, as FromXml uses, _reportRet stays null until a ReportRet child is
		/// found.
		/// </summary>
		internal GeneralDetailReportQueryRs(bool init) {
			if(!init) {
				return;
			}
			_reportRet = new ReportRet(true);
		}
		
		/// <summary>
		/// statusCode is written on every call, even at its default: an unparsed statusCode of 0
		/// is written as statusCode="0". The string attributes are written only when set.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			if(_requestID != null) {
				var att = parent.OwnerDocument.CreateAttribute("requestID");
				att.Value = (_requestID).ToString();
				parent.Attributes.Append(att);
			}
			{
				var att = parent.OwnerDocument.CreateAttribute("statusCode");
				att.Value = (_statusCode).ToString();
				parent.Attributes.Append(att);
			}
			if(_statusSeverity != null) {
				var att = parent.OwnerDocument.CreateAttribute("statusSeverity");
				att.Value = (_statusSeverity).ToString();
				parent.Attributes.Append(att);
			}
			if(_statusMessage != null) {
				var att = parent.OwnerDocument.CreateAttribute("statusMessage");
				att.Value = (_statusMessage).ToString();
				parent.Attributes.Append(att);
			}
			// The body goes into a detached ReportRet element that is attached only if it received
			// children, so an empty report body adds no element.
			var elReportRet = _reportRet;
			if(elReportRet != null) {
				var elReportRetParent = parent.OwnerDocument.CreateElement("ReportRet");
				elReportRet.ToXml(elReportRetParent);
				if(elReportRetParent.HasChildNodes) {
					parent.AppendChild(elReportRetParent);
				}
			}
		}
		
		/// <summary>
		/// node must be an element, because its Attributes collection is read directly. Absent
		/// attributes keep their defaults.
		/// </summary>
		internal static GeneralDetailReportQueryRs FromXml(System.Xml.XmlNode node) {
			var retVal = new GeneralDetailReportQueryRs(false);
			{
				var att = node.Attributes["requestID"];
				if(att != null) {
					retVal._requestID = att.Value;
				}
			}
			{
				var att = node.Attributes["statusCode"];
				int parseOut;
				// A missing or non-numeric statusCode leaves the value at 0. For example,
				// statusCode="abc" reads as 0, and ToXml then writes statusCode="0".
				if((att != null) && int.TryParse(att.Value, out parseOut)) {
					retVal._statusCode = parseOut;
				}
			}
			{
				var att = node.Attributes["statusSeverity"];
				if(att != null) {
					retVal._statusSeverity = att.Value;
				}
			}
			{
				var att = node.Attributes["statusMessage"];
				if(att != null) {
					retVal._statusMessage = att.Value;
				}
			}
			// Only the first ReportRet child is read.
			var elReportRet = node["ReportRet"];
			if(elReportRet != null) {
				retVal._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(elReportRet);
			}
			return retVal;
		}
	
	}

}
