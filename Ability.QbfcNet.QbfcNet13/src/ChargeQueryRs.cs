/*
 * Models a charge query response: request and status attributes, iterator counters and a list of
 * charge entries, converted to and from an XmlNode. FromXml starts from an instance built with
 * init false, copies each attribute that is present, parses the integer ones with TryParse, and
 * builds the list only when ChargeRet children exist. ToXml writes the same attributes onto a
 * supplied node, leaving out null strings, then appends one ChargeRet element per entry. Detail
 * hands the list to code that works through the general response interface.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13  {
	public class ChargeQueryRs : IChargeQueryRs {

		private ResponseType _type = new ResponseType(typeof(ChargeQueryRs));

		/// <summary>
		/// With init true an empty list is created so entries can be appended; FromXml passes
		/// false, so the list stays null unless the XML has ChargeRet children.
		/// </summary>
		internal ChargeQueryRs(bool  init){
			if (!init) return;
			_chargeRetList = new ChargeRetList(true);
		}

		#region IResponse Members

		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}

		public IQBBase Detail
		{
			get
			{
				// May return null for an instance read from XML that had no ChargeRet elements.
				return this.ChargeRetList;
			}
		}

		#endregion

		#region member fields

		private string _requestID;
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID{ get { return _requestID; } }

		private int _statusCode;
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode{ get { return _statusCode; } }

		private string _statusSeverity;
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get { return _statusSeverity; } }

		private string _statusMessage;
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage{ get { return _statusMessage; } }

		private int _retCount;
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount{ get { return _retCount; } }

		private int _iteratorRemainingCount;
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount{ get { return _iteratorRemainingCount; } }

		private string _iteratorID;
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID{ get { return _iteratorID; } }

		private ChargeRetList _chargeRetList;
		[System.Xml.Serialization.XmlElement("ChargeRet")]
		public IChargeRetList ChargeRetList { get { return _chargeRetList; } }

		#endregion

		#region ToFromXml
		/// <summary>
		/// Every attribute is written, except string fields that were never set (for example
		/// requestID when read from XML lacking it), which are skipped.
		/// </summary>
		internal void ToXml(XmlNode parent){

			if (_requestID!=null) {
				var requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}

			// The integer attributes are written unconditionally, so a response whose statusCode
			// was never read still gets statusCode="0"; retCount and iteratorRemainingCount below
			// behave the same way.
			var statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);

			if (_statusSeverity!=null) {
				var statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}

			if (_statusMessage!=null) {
				var statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}

			var retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttr.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttr);

			var iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttr);

			if (_iteratorID!=null) {
				var iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttr.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}

			if (_chargeRetList!=null) {
				// Each element is attached to parent before the entry fills it, so an element is
				// added even if the entry writes nothing into it.
				foreach (ChargeRet fld in _chargeRetList) {
					var childElement = parent.OwnerDocument.CreateElement("ChargeRet");
					parent.AppendChild(childElement);
					fld.ToXml(childElement);
				}
			}
		}

		internal static ChargeQueryRs FromXml(XmlNode node){
			var ret = new ChargeQueryRs(false);
			XmlAttribute attr;
			if((attr=node.Attributes["requestID"])!=null){
				ret._requestID = attr.Value;
			}
			if((attr=node.Attributes["statusCode"])!=null){
				Int32 attrResult;
				// A value such as "abc" fails to parse and leaves the field at its default 0
				// instead of throwing; the same holds for the two counters below.
				if(Int32.TryParse(attr.Value,out attrResult))
				ret._statusCode = attrResult;
			}
			if((attr=node.Attributes["statusSeverity"])!=null){
				ret._statusSeverity = attr.Value;
			}
			if((attr=node.Attributes["statusMessage"])!=null){
				ret._statusMessage = attr.Value;
			}
			if((attr=node.Attributes["retCount"])!=null){
				Int32 attrResult;
				if(Int32.TryParse(attr.Value,out attrResult))
				ret._retCount = attrResult;
			}
			if((attr=node.Attributes["iteratorRemainingCount"])!=null){
				Int32 attrResult;
				if(Int32.TryParse(attr.Value,out attrResult))
				ret._iteratorRemainingCount = attrResult;
			}
			if((attr=node.Attributes["iteratorID"])!=null){
				ret._iteratorID = attr.Value;
			}
			// Only direct children named ChargeRet match, and their entries are added in document
			// order.
			var _chargeRetList = node.SelectNodes("ChargeRet");
			// With no matches the list is left null rather than empty, which ToXml skips.
			if(_chargeRetList!=null && _chargeRetList.Count>0){
				ret._chargeRetList = new ChargeRetList(false);
				foreach(XmlNode fld in _chargeRetList){
					ret._chargeRetList.Add(ChargeRet.FromXml(fld));
				}
			}
			return ret;
		}

		#endregion

	}

}
