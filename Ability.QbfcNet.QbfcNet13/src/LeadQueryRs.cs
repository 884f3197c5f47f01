/*
 * Carries the reply to a lead query: status and iterator attributes plus zero or more returned
 * leads, converted to and from XML. FromXml collects every LeadRet child into LeadRetList in
 * document order and parses the numeric attributes leniently. ToXml writes the attributes, then
 * one LeadRet element per list item. Detail exposes the same list, so callers of the generic
 * response see the returned leads.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface ILeadQueryRs : IResponse
	{
		ILeadRetList LeadRetList{ get;}
	}
	public class LeadQueryRs : ILeadQueryRs
	{
		/// <summary>
		/// No setters exist and these fields change only through FromXml, so an instance built with
		/// init true reports zero counts and null strings.
		/// </summary>
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// retCount and iteratorRemainingCount hold whatever the reply stated; nothing here checks
		/// them against the number of LeadRet items.
		/// </summary>
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private LeadRetList _leadRetList;
		#region Implementation

		internal LeadQueryRs(bool init)
		{
			if (!init) { return; }
			_leadRetList = new LeadRetList(true);
		}
		#endregion

		#region IResponse Members

		private ResponseType _type = new ResponseType(typeof(LeadQueryRs));
		public IResponseType Type{get {return _type;}}

		/// <summary>
		/// Returns null, not an empty list, when a parsed reply had no LeadRet element.
		/// </summary>
		public IQBBase Detail {
			get {
				return LeadRetList;
			}
		}

		#endregion

		#region ILeadQueryRs Interface

		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID{ get {return _requestID;}}

		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode{ get {return _statusCode;}}

		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get {return _statusSeverity;}}

		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage{ get {return _statusMessage;}}

		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount{ get {return _retCount;}}

		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount{ get {return _iteratorRemainingCount;}}

		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID{ get {return _iteratorID;}}
		[System.Xml.Serialization.XmlElement("LeadRet")]
		public ILeadRetList LeadRetList{ get {return _leadRetList;}}

		#endregion

		#region XML Serializer
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null) {
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
		
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
		
			if (_statusSeverity != null) {
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
		
			if (_statusMessage != null) {
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}
		
			// The two counts are ints and are always written, as 0 when unset; iteratorID is
			// written only when non-null.
			XmlAttribute attrretCount = parent.OwnerDocument.CreateAttribute("retCount");
			attrretCount.Value = _retCount.ToString();
			parent.Attributes.Append(attrretCount);
		
			XmlAttribute attriteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			attriteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(attriteratorRemainingCount);
		
			if (_iteratorID != null) {
				XmlAttribute attriteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				attriteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attriteratorID);
			}
		
			if (_leadRetList != null) 
			{
				// Each lead's element is appended before LeadRet.ToXml fills it, so an item that
				// writes nothing still leaves an empty LeadRet element.
				foreach (LeadRet value in _leadRetList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("LeadRet");
					parent.AppendChild(node);
					value.ToXml(node);
				}
			}
		
		}
		internal static LeadQueryRs FromXml(XmlNode node) 
		{
			LeadQueryRs obj = new LeadQueryRs(false);
			XmlAttribute attr;
		
			if ((attr = node.Attributes["requestID"]) != null) {
				obj._requestID = attr.Value;
			}
		
			if ((attr = node.Attributes["statusCode"]) != null) {
				int.TryParse(attr.Value, out obj._statusCode);
			}
		
			if ((attr = node.Attributes["statusSeverity"]) != null) {
				obj._statusSeverity = attr.Value;
			}
		
			if ((attr = node.Attributes["statusMessage"]) != null) {
				obj._statusMessage = attr.Value;
			}
		
			// TryParse yields 0 on bad input: retCount="3" gives 3, while retCount="three" gives
			// 0, the same as a missing attribute.
			if ((attr = node.Attributes["retCount"]) != null) {
				int.TryParse(attr.Value, out obj._retCount);
			}
		
			if ((attr = node.Attributes["iteratorRemainingCount"]) != null) {
				int.TryParse(attr.Value, out obj._iteratorRemainingCount);
			}
		
			if ((attr = node.Attributes["iteratorID"]) != null) {
				obj._iteratorID = attr.Value;
			}
		
			XmlNodeList nodeList;
		
			// Leads are added in document order; with none present _leadRetList stays null, so
			// LeadRetList and Detail both return null.
			nodeList = node.SelectNodes("LeadRet");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._leadRetList = new LeadRetList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._leadRetList.Add(LeadRet.FromXml(subNode2));
				}
			}
		
			return obj;
		}
		#endregion


				
				
	}

}
