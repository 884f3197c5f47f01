/*
 * Represents the reply to a company-activity query: four status attributes plus an optional
 * CompanyActivityRet record, which Detail also returns. FromXml reads the attributes, then hands
 * the first CompanyActivityRet child to that type's own FromXml. ToXml reverses this, setting the
 * attributes on parent before writing the nested record as a child element. The iterator and
 * retCount members throw when read, so the single record is the only payload reachable.
 */
using System;
using System.Linq;
namespace Ability.QbfcNet.QbfcNet13
{
		public class CompanyActivityQueryRs : global::Ability.QbfcNet.QbfcNet13.ICompanyActivityQueryRs, IResponse
		{
			private string _requestID;
			private int _statusCode;
			private string _statusSeverity;
			private string _statusMessage;
			private global::Ability.QbfcNet.QbfcNet13.CompanyActivityRet _companyActivityRet;
			private readonly ResponseType _type = new ResponseType(typeof(global::Ability.QbfcNet.QbfcNet13.CompanyActivityQueryRs));
			
			public global::Ability.QbfcNet.QbfcNet13.IResponseType Type => _type;
			public string iteratorID => throw new NotImplementedException("Iterators are not supported for this response");
			
			public int iteratorRemainingCount => throw new NotImplementedException("Iterators are not supported for this response");
			
			public int retCount => throw new NotImplementedException("retCount is not supported for this response");
			
			/// <summary>
			/// Detail returns the same object as CompanyActivityRet, so it is null when FromXml saw
			/// no CompanyActivityRet element.
			/// </summary>
			public IQBBase Detail => this.CompanyActivityRet;
			[System.Xml.Serialization.XmlAttribute("requestID")]
			public string RequestID => _requestID;
			[System.Xml.Serialization.XmlAttribute("statusCode")]
			public int StatusCode => _statusCode;
			[System.Xml.Serialization.XmlAttribute("statusSeverity")]
			public string StatusSeverity => _statusSeverity;
			[System.Xml.Serialization.XmlAttribute("statusMessage")]
			public string StatusMessage => _statusMessage;
			[System.Xml.Serialization.XmlElement("CompanyActivityRet")]
			public global::Ability.QbfcNet.QbfcNet13.ICompanyActivityRet CompanyActivityRet => _companyActivityRet;
			/// <summary>
			/// init true creates an empty return record up front; FromXml passes false, so the
			/// record exists only if the XML held one.
			/// </summary>
			internal CompanyActivityQueryRs(bool init)
			{
				if (!init) return;
				_companyActivityRet = new global::Ability.QbfcNet.QbfcNet13.CompanyActivityRet(true);
			}
			
			/// <summary>
			/// A null string attribute is left out.
			/// </summary>
			internal void ToXml(System.Xml.XmlNode parent)
			{
				System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
				if (_requestID != null)
				{
					attr.Value = _requestID.ToString();
					parent.Attributes.Append(attr);
				}
				// statusCode is always emitted, as "0" when it was never read or set.
				attr = parent.OwnerDocument.CreateAttribute("statusCode");
				attr.Value = _statusCode.ToString();
				parent.Attributes.Append(attr);
				if (_statusSeverity != null)
				{
					attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
					attr.Value = _statusSeverity.ToString();
					parent.Attributes.Append(attr);
				}
				if (_statusMessage != null)
				{
					attr = parent.OwnerDocument.CreateAttribute("statusMessage");
					attr.Value = _statusMessage.ToString();
					parent.Attributes.Append(attr);
				}
				// The record writes into a detached element that is attached only if it gained
				// child nodes. Attributes alone do not count as child nodes, so a record that
				// writes only attributes is dropped.
				if (_companyActivityRet is global::Ability.QbfcNet.QbfcNet13.CompanyActivityRet val)
				{
					System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("CompanyActivityRet");
					val.ToXml(elemVal);
					if (elemVal.HasChildNodes) parent.AppendChild(elemVal);
				}
			}
			internal static global::Ability.QbfcNet.QbfcNet13.CompanyActivityQueryRs FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.CompanyActivityQueryRs obj = new global::Ability.QbfcNet.QbfcNet13.CompanyActivityQueryRs(false);
				if (node.Attributes["requestID"] != null) obj._requestID = node.Attributes["requestID"].Value;
				// A missing or non-numeric statusCode leaves 0; for example "500" parses to 500
				// but "5x" does not.
				if (node.Attributes["statusCode"] != null && Int32.TryParse(node.Attributes["statusCode"].Value, out int rs)) obj._statusCode = rs;
				if (node.Attributes["statusSeverity"] != null) obj._statusSeverity = node.Attributes["statusSeverity"].Value;
				if (node.Attributes["statusMessage"] != null) obj._statusMessage = node.Attributes["statusMessage"].Value;
				{
					System.Xml.XmlElement elem = node["CompanyActivityRet"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._companyActivityRet = global::Ability.QbfcNet.QbfcNet13.CompanyActivityRet.FromXml(content);
					}
				}
				return obj;
			}
		}
}
