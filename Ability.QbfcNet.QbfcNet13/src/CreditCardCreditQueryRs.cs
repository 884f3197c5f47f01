/*
 * Holds the response to a credit card credit query. It carries status attributes, a
 * returned-record count, iterator values and a list of CreditCardCreditRet records. FromXml copies
 * the string attributes, and it parses the status code, retCount and iteratorRemainingCount with
 * int.TryParse, so any of these that is missing or not numeric stays 0. It then parses each
 * CreditCardCreditRet child into the list. ToXml writes the attributes back onto a parent element,
 * followed by one element per list entry. Detail exposes the list so that generic code can reach
 * the records.
 */
using System.Xml;
using System;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///	CreditCardCreditQueryRs contains one CreditCardCreditRet element per
	///	CreditCardCreditQueryRq. The CreditCardCreditQueryRq, in turn, can refer
	///	to multiple records by defining a QBFCfilter class.
	///	<para><b>QBFC Reference Name:</b> CreditCardCreditQueryRs</para>
	///	<para><b>QBFC Object Type:</b> ENObjectType.eCreditCardCredit</para>
	///	<para><b>QBFC Object Name:</b> ICreditCardCreditQueryRs</para>
	/// </summary>
	public class CreditCardCreditQueryRs:ICreditCardCreditQueryRs
	{
		/// <summary>
		/// With init true the list starts empty, and ToXml writes it as no elements. With false it
		/// stays null until FromXml finds a CreditCardCreditRet child.
		/// </summary>
		internal CreditCardCreditQueryRs(bool init)
		{
			if(init)
			{
				_creditCardCreditRetList = new CreditCardCreditRetList(true);
			}
		}
		private ResponseType _type = new ResponseType(typeof(CreditCardCreditQueryRs));
		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// The status, count and iterator fields have no setters and are filled only by FromXml.
		/// </summary>
		string _requestID;
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID 
		{
			get
			{
				return this._requestID;
			}
		}
		int _statusCode;
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode 
		{
			get
			{
				return this._statusCode;
			}
		}
		string _statusSeverity;
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity 
		{
			get
			{
				return this._statusSeverity;
			}
		}
		string _statusMessage;
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage 
		{
			get
			{
				return this._statusMessage;
			}
		}
		/// <summary>
		/// retCount holds whatever the attribute said. Nothing compares it with the number of
		/// CreditCardCreditRet entries actually parsed.
		/// </summary>
		int _retCount;
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount 
		{
			get
			{
				return this._retCount;
			}
		}
		/// <summary>
		/// Here iteratorRemainingCount and iteratorID are plain stored values, unlike the modify
		/// response, where the same members throw.
		/// </summary>
		int _iteratorRemainingCount;
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount 
		{
			get
			{
				return this._iteratorRemainingCount;
			}
		}
		string _iteratorID;
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID 
		{
			get
			{
				return this._iteratorID;
			}
		}
		private CreditCardCreditRetList _creditCardCreditRetList;
		[System.Xml.Serialization.XmlElement("CreditCardCreditRet")]
		public ICreditCardCreditRetList CreditCardCreditRetList 
		{
			get
			{
				return this._creditCardCreditRetList;
			}
		}
		/// <summary>
		/// Returns the record list itself, so it is null when a parsed response had no
		/// CreditCardCreditRet children.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return this.CreditCardCreditRetList;
			}
		}
		/// <summary>
		/// A null request ID, severity, message or iterator ID is skipped; the code and counts are
		/// always written.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region requestID
			if(this._requestID != null)
			{
    			XmlAttribute __requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
    			__requestIDAttribute.Value = this._requestID.ToString();
				// Attributes are appended through parent.Attributes, so parent must be an element.
				parent.Attributes.Append(__requestIDAttribute);
			}
			#endregion
			#region statusCode
			{
    			XmlAttribute __statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
    			__statusCodeAttribute.Value = this._statusCode.ToString();
				parent.Attributes.Append(__statusCodeAttribute);
			}
			#endregion
			#region statusSeverity
			if(this._statusSeverity != null)
			{
    			XmlAttribute __statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
    			__statusSeverityAttribute.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(__statusSeverityAttribute);
			}
			#endregion
			#region statusMessage
			if(this._statusMessage != null)
			{
    			XmlAttribute __statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
    			__statusMessageAttribute.Value = this._statusMessage.ToString();
				parent.Attributes.Append(__statusMessageAttribute);
			}
			#endregion
			#region retCount
			{
    			XmlAttribute __retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
    			__retCountAttribute.Value = this._retCount.ToString();
				parent.Attributes.Append(__retCountAttribute);
			}
			#endregion
			#region iteratorRemainingCount
			{
    			XmlAttribute __iteratorRemainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
    			__iteratorRemainingCountAttribute.Value = this._iteratorRemainingCount.ToString();
				parent.Attributes.Append(__iteratorRemainingCountAttribute);
			}
			#endregion
			#region iteratorID
			if(this._iteratorID != null)
			{
    			XmlAttribute __iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
    			__iteratorIDAttribute.Value = this._iteratorID.ToString();
				parent.Attributes.Append(__iteratorIDAttribute);
			}
			#endregion
			#region CreditCardCreditRet
			if(this._creditCardCreditRetList != null)
			{
				// The foreach casts each entry to CreditCardCreditRet, the class that Append
				// creates. Each element is attached before it is filled and never checked, so even
				// an entry with nothing set produces an empty CreditCardCreditRet element.
				foreach(CreditCardCreditRet __Obj in this._creditCardCreditRetList)
				{
					System.Xml.XmlElement __CreditCardCreditRetElement = parent.OwnerDocument.CreateElement("CreditCardCreditRet");
					parent.AppendChild(__CreditCardCreditRetElement);
					__Obj.ToXml(__CreditCardCreditRetElement);
				}
			}
			#endregion
		}
		/// <summary>
		/// Numeric attributes pass through int.TryParse. For example, retCount="3" gives 3, while a
		/// missing or non-numeric value leaves 0.
		/// </summary>
		internal static CreditCardCreditQueryRs FromXml(XmlNode node)
		{
			CreditCardCreditQueryRs __object = new CreditCardCreditQueryRs(false);
			#region requestID
			XmlAttribute __requestIDAttribute = node.Attributes["requestID"];
			if(__requestIDAttribute != null)
			{
				__object._requestID = __requestIDAttribute.Value;
			}
			#endregion
			#region statusCode
			XmlAttribute __statusCodeAttribute = node.Attributes["statusCode"];
			XmlAttribute __statusCodeNode = __statusCodeAttribute;
			int __statusCodeOut;
			if(__statusCodeAttribute != null && int.TryParse(__statusCodeNode.Value, out __statusCodeOut))
			{
				__object._statusCode = __statusCodeOut;
			}
			#endregion
			#region statusSeverity
			XmlAttribute __statusSeverityAttribute = node.Attributes["statusSeverity"];
			if(__statusSeverityAttribute != null)
			{
				__object._statusSeverity = __statusSeverityAttribute.Value;
			}
			#endregion
			#region statusMessage
			XmlAttribute __statusMessageAttribute = node.Attributes["statusMessage"];
			if(__statusMessageAttribute != null)
			{
				__object._statusMessage = __statusMessageAttribute.Value;
			}
			#endregion
			#region retCount
			XmlAttribute __retCountAttribute = node.Attributes["retCount"];
			XmlAttribute __retCountNode = __retCountAttribute;
			int __retCountOut;
			if(__retCountAttribute != null && int.TryParse(__retCountNode.Value, out __retCountOut))
			{
				__object._retCount = __retCountOut;
			}
			#endregion
			#region iteratorRemainingCount
			XmlAttribute __iteratorRemainingCountAttribute = node.Attributes["iteratorRemainingCount"];
			XmlAttribute __iteratorRemainingCountNode = __iteratorRemainingCountAttribute;
			int __iteratorRemainingCountOut;
			if(__iteratorRemainingCountAttribute != null && int.TryParse(__iteratorRemainingCountNode.Value, out __iteratorRemainingCountOut))
			{
				__object._iteratorRemainingCount = __iteratorRemainingCountOut;
			}
			#endregion
			#region iteratorID
			XmlAttribute __iteratorIDAttribute = node.Attributes["iteratorID"];
			if(__iteratorIDAttribute != null)
			{
				__object._iteratorID = __iteratorIDAttribute.Value;
			}
			#endregion
			#region CreditCardCreditRet
			// Each direct CreditCardCreditRet child becomes one entry, in document order. With no
			// such children, the list stays null.
			XmlNodeList __CreditCardCreditRetNodeList =  node.SelectNodes("CreditCardCreditRet");
			XmlNodeList __CreditCardCreditRetNode =  __CreditCardCreditRetNodeList;
			if(__CreditCardCreditRetNodeList != null && __CreditCardCreditRetNodeList.Count>0)
			{
				__object._creditCardCreditRetList = new CreditCardCreditRetList(false);
				foreach(XmlNode __CreditCardCreditRetNodeListNode in __CreditCardCreditRetNodeList)
				{
					__object._creditCardCreditRetList.Add(CreditCardCreditRet.FromXml(__CreditCardCreditRetNodeListNode));
				}
			}
			#endregion
			return __object;
		}
	}
}
