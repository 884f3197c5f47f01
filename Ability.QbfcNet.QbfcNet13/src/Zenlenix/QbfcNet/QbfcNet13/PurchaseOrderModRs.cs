/*
 * Represents the reply to a purchase-order modify request: status attributes, the returned
 * purchase order and error-recovery data. FromXml fills these from a response node, and ToXml
 * writes them back as attributes and child elements. Wrapper members are either all allocated,
 * when the object is built with init true, or created only for the elements present. The iterator
 * and count members are not available on this response and throw when read.
 */
using System;
using nsPublic = global::Zenlenix.QbfcNet.Public;
using nsQBFC = global::Zenlenix.QbfcNet.QbfcNet13;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class PurchaseOrderModRs : IPurchaseOrderModRs
	{
		/// <summary>
		/// With init false both wrappers stay null, so FromXml leaves them null when the response
		/// lacks their elements.
		/// </summary>
		internal PurchaseOrderModRs (bool init)
		{
			if (init) 
			{
				this._purchaseOrderRet = new PurchaseOrderRet(true);
				this._errorRecovery = new ErrorRecovery(true);
			}
		}
		private ResponseType _type = new ResponseType(typeof(PurchaseOrderModRs));
		
		public IResponseType Type { get { return this._type; } }
		
		/// <summary>
		/// Reading iteratorID, iteratorRemainingCount or retCount always throws
		/// NotImplementedException, so generic response-handling code must not touch them for this
		/// type.
		/// </summary>
		public string iteratorID 
		{
			get 
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		
		public int iteratorRemainingCount 
		{
			get 
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		
		public int retCount 
		{
			get 
			{
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}
		
		/// <summary>
		/// Returns the same object as PurchaseOrderRet, which is null when the response carried no
		/// PurchaseOrderRet element.
		/// </summary>
		public IQBBase Detail 
		{
			get 
			{
				return this.PurchaseOrderRet;
			}
		}
		
		private string _requestID;
		[XmlAttribute("requestID")]
		public string RequestID { get { return this._requestID; }}
		
		/// <summary>
		/// Defaults to 0 and stays 0 when the attribute is missing or not an integer.
		/// </summary>
		private int _statusCode;
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return this._statusCode; }}
		
		private string _statusSeverity;
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return this._statusSeverity; }}
		
		private string _statusMessage;
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return this._statusMessage; }}
		
		private PurchaseOrderRet _purchaseOrderRet;
		[XmlElement("PurchaseOrderRet")]
		public IPurchaseOrderRet PurchaseOrderRet { get { return this._purchaseOrderRet; }}
		
		private ErrorRecovery _errorRecovery;
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return this._errorRecovery; }}
		
		/// <summary>
		/// Writes the status attributes. A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (this._requestID != null)
			{
				XmlAttribute RequestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				RequestIDAttr.Value = this._requestID.ToString();
				parent.Attributes.Append(RequestIDAttr);
			}
			{
				// statusCode is written unconditionally because an int cannot be null, so an
				// instance whose code was never read still writes statusCode="0".
				XmlAttribute StatusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
				StatusCodeAttr.Value = this._statusCode.ToString();
				parent.Attributes.Append(StatusCodeAttr);
			}
			if (this._statusSeverity != null)
			{
				XmlAttribute StatusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				StatusSeverityAttr.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(StatusSeverityAttr);
			}
			if (this._statusMessage != null)
			{
				XmlAttribute StatusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				StatusMessageAttr.Value = this._statusMessage.ToString();
				parent.Attributes.Append(StatusMessageAttr);
			}
			{
				// Both child objects render into a detached element that is attached only if it
				// gained child nodes, so an empty PurchaseOrderRet or ErrorRecovery adds nothing.
				PurchaseOrderRet PurchaseOrderRetItem = this._purchaseOrderRet;
				if (PurchaseOrderRetItem != null) 
				{
					XmlElement PurchaseOrderRetParentNode = parent.OwnerDocument.CreateElement("PurchaseOrderRet");
					PurchaseOrderRetItem.ToXml (PurchaseOrderRetParentNode);
					if (PurchaseOrderRetParentNode.HasChildNodes)
					{
						parent.AppendChild (PurchaseOrderRetParentNode);
					}
				}
			}
			{
				ErrorRecovery ErrorRecoveryItem = this._errorRecovery;
				if (ErrorRecoveryItem != null) 
				{
					XmlElement ErrorRecoveryParentNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
					ErrorRecoveryItem.ToXml (ErrorRecoveryParentNode);
					if (ErrorRecoveryParentNode.HasChildNodes)
					{
						parent.AppendChild (ErrorRecoveryParentNode);
					}
				}
			}
		}
		/// <summary>
		/// Attribute strings are copied as they stand, and missing attributes leave their fields
		/// null. Child elements are rebuilt only when present.
		/// </summary>
		internal static PurchaseOrderModRs FromXml(XmlNode node) 
		{
			var target = new PurchaseOrderModRs(false);
			XmlAttribute RequestIDNode;
			if ((RequestIDNode = node.Attributes["requestID"]) != null) 
			{
				{
					target._requestID = RequestIDNode.Value;
				}
			}
			XmlAttribute StatusCodeNode;
			int parsedStatusCode;
			// A missing attribute and a failed parse both leave the code at 0. For example,
			// statusCode="abc" yields 0, the same result as having no attribute, so 0 cannot
			// distinguish a real zero from an absent code.
			if ((StatusCodeNode = node.Attributes["statusCode"]) != null && int.TryParse(StatusCodeNode.Value, out parsedStatusCode)) 
			{
				{
					target._statusCode = parsedStatusCode;
				}
			}
			XmlAttribute StatusSeverityNode;
			if ((StatusSeverityNode = node.Attributes["statusSeverity"]) != null) 
			{
				{
					target._statusSeverity = StatusSeverityNode.Value;
				}
			}
			XmlAttribute StatusMessageNode;
			if ((StatusMessageNode = node.Attributes["statusMessage"]) != null) 
			{
				{
					target._statusMessage = StatusMessageNode.Value;
				}
			}
			XmlNode PurchaseOrderRetNode = node["PurchaseOrderRet"];
			if (PurchaseOrderRetNode != null)
				target._purchaseOrderRet = Ability.QbfcNet.QbfcNet13.PurchaseOrderRet.FromXml(PurchaseOrderRetNode);
			XmlNode ErrorRecoveryNode = node["ErrorRecovery"];
			if (ErrorRecoveryNode != null)
				target._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryNode);
			return target;
		}
	}
}
