/*
 * Holds the status attributes of the reply to a cleared-status change and maps them to and from
 * the attributes of a single XML node. This reply carries no return record and no iterator, so
 * Detail and the iterator and count members throw when read. FromXml and ToXml agree that a
 * missing string attribute means a null field, while statusCode falls back to 0.
 */
using System;
using System.Linq;
namespace Ability.QbfcNet.QbfcNet13
{
		public class ClearedStatusModRs : global::Ability.QbfcNet.QbfcNet13.IClearedStatusModRs, IResponse
		{
			private string _requestID;
			private int _statusCode;
			private string _statusSeverity;
			private string _statusMessage;
			private readonly ResponseType _type = new ResponseType(typeof(global::Ability.QbfcNet.QbfcNet13.ClearedStatusModRs));
			
			public global::Ability.QbfcNet.QbfcNet13.IResponseType Type => _type;
			/// <summary>
			/// Reading iteratorID, iteratorRemainingCount or retCount throws
			/// NotImplementedException, so generic code that reads them on every response has to
			/// avoid or catch that here.
			/// </summary>
			public string iteratorID => throw new NotImplementedException("Iterators are not supported for this response");
			
			public int iteratorRemainingCount => throw new NotImplementedException("Iterators are not supported for this response");
			
			public int retCount => throw new NotImplementedException("retCount is not supported for this response");
			
			/// <summary>
			/// Detail throws InvalidOperationException instead of returning null; this class holds
			/// no return record.
			/// </summary>
			public IQBBase Detail => throw new InvalidOperationException("This response has no return detail");
			[System.Xml.Serialization.XmlAttribute("requestID")]
			public string RequestID => _requestID;
			[System.Xml.Serialization.XmlAttribute("statusCode")]
			public int StatusCode => _statusCode;
			[System.Xml.Serialization.XmlAttribute("statusSeverity")]
			public string StatusSeverity => _statusSeverity;
			[System.Xml.Serialization.XmlAttribute("statusMessage")]
			public string StatusMessage => _statusMessage;
			/// <summary>
			/// The init flag changes nothing here: there is no nested record to create.
			/// </summary>
			internal ClearedStatusModRs(bool init)
			{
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
				// statusCode is written even when it is 0, so a reply read from XML with no
				// statusCode attribute gains statusCode="0" when written back.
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
			}
			internal static global::Ability.QbfcNet.QbfcNet13.ClearedStatusModRs FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.ClearedStatusModRs obj = new global::Ability.QbfcNet.QbfcNet13.ClearedStatusModRs(false);
				if (node.Attributes["requestID"] != null) obj._requestID = node.Attributes["requestID"].Value;
				// TryParse guards the value: statusCode="3180" gives 3180, while "abc" or a
				// missing attribute leaves 0.
				if (node.Attributes["statusCode"] != null && Int32.TryParse(node.Attributes["statusCode"].Value, out int rs)) obj._statusCode = rs;
				if (node.Attributes["statusSeverity"] != null) obj._statusSeverity = node.Attributes["statusSeverity"].Value;
				if (node.Attributes["statusMessage"] != null) obj._statusMessage = node.Attributes["statusMessage"].Value;
				return obj;
			}
		}
}
