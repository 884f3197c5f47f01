using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wrapper class for the QuickBooks ItemSalesTaxGroupMod response element. 
	///
	/// Class for supplied methods to check on values based on QBXML 13.0 specification for the
	/// ItemSalesTaxGroupMod response.
	/// 
	/// WARNING: This file is auto generated. 
	///          Do NOT modify this file. Any changes made to this file will be lost!
	/// </summary>
	public class ItemSalesTaxGroupModRs : IItemSalesTaxGroupModRs
	{
		/// <summary>
		/// Create an instance of an ItemSalesTaxGroupModRs object with init set to false
		/// prevents initialization of the child elements and lists.
		/// </summary>
	   	internal ItemSalesTaxGroupModRs(bool init)
		{
			// A response built with init false starts with both children null and the status
			// fields at their defaults.
			if (!init)
				return;

			_itemSalesTaxGroupRet = new ItemSalesTaxGroupRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
	
		#region Private Member Variables
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ItemSalesTaxGroupRet _itemSalesTaxGroupRet = null;
		private ErrorRecovery _errorRecovery = null;
		private ResponseType _type = new ResponseType(typeof(ItemSalesTaxGroupModRs));
		#endregion //Private Member Variables
	
		#region IResponse Members
		public IResponseType Type
		{
			get { return _type; }
		}
		public string iteratorID 
		{
			// A modify response carries a single result, so iterator and count members throw
			// instead of returning a value.
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		public int iteratorRemainingCount 
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		public int retCount 
		{
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}

		/// <summary>
		/// Reference to the Detail interface which holds the specific Response object.
		/// </summary>
		public IQBBase Detail
		{
			// Detail is the returned item, which is null when the reply had no
			// ItemSalesTaxGroupRet.
			get { return this.ItemSalesTaxGroupRet; }
		}

		/// <summary>
		/// Serializes the data in the QBFC wrapper to XML.
		///
		/// This produces the actual data which can then be sent to QB.
		/// </summary>
	   	internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out.
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			// statusCode is an int, so it is written even when never read, as 0.
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			// fix for complex object: ItemSalesTaxGroupRet
			if (this._itemSalesTaxGroupRet != null)
			{
				XmlElement itemSalesTaxGroupRetElem = parent.OwnerDocument.CreateElement("ItemSalesTaxGroupRet");
				_itemSalesTaxGroupRet.ToXml(itemSalesTaxGroupRetElem);
				if(itemSalesTaxGroupRetElem.HasChildNodes)
					parent.AppendChild(itemSalesTaxGroupRetElem);
			}
			// fix for complex object: ErrorRecovery
			if (this._errorRecovery != null)
			{
				XmlElement errorRecoveryElem = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(errorRecoveryElem);
				if(errorRecoveryElem.HasChildNodes)
					parent.AppendChild(errorRecoveryElem);
			}
		}
		#region Properties
		/// <summary>
		/// Gets requestID as a string
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}

		/// <summary>
		/// Gets statusCode as an integer
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}

		/// <summary>
		/// Gets statusSeverity as a string
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}

		/// <summary>
		/// Gets statusMessage as a string
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}

		/// <summary>
		/// Gets the child element ItemSalesTaxGroupRet
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemSalesTaxGroupRet")]
		public IItemSalesTaxGroupRet ItemSalesTaxGroupRet
		{
			get
			{
				return _itemSalesTaxGroupRet;
			}
		}

		/// <summary>
		/// Gets the child element ErrorRecovery
		/// </summary>
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get
			{
				return _errorRecovery;
			}
		}

		#endregion // Properties

		#endregion
	
		#region Static Functions
		/// <summary>
		/// Deserializes the XML which contains the ItemSalesTaxGroupMod response
		/// such as returned by the QBXMLMsgsRs processing and assigns
		/// the data to a new ItemSalesTaxGroupModRs instance.  
		///
		/// This is used to cleanly retrieve and work with data.
		/// </summary>
		internal static ItemSalesTaxGroupModRs FromXml(XmlNode node)
		{
			ItemSalesTaxGroupModRs itemSalesTaxGroupModRs = new ItemSalesTaxGroupModRs(false);
			XmlAttribute requestIDAttr;
			// Missing attributes leave their fields at their defaults: null for strings, 0 for the
			// code.
			if((requestIDAttr = node.Attributes["requestID"]) != null)
				itemSalesTaxGroupModRs._requestID = requestIDAttr.Value;
			XmlAttribute statusCodeAttr = node.Attributes["statusCode"];
			XmlAttribute _statusCodeAttr = statusCodeAttr;
			int statusCodeVal;
			// A statusCode that is not a valid integer, for example "abc" or a value above
			// 2147483647, is ignored and the code stays 0, indistinguishable from a reported 0.
			if (statusCodeAttr != null && int.TryParse(_statusCodeAttr.Value, out statusCodeVal))
				itemSalesTaxGroupModRs._statusCode = statusCodeVal;
			XmlAttribute statusSeverityAttr;
			if((statusSeverityAttr = node.Attributes["statusSeverity"]) != null)
				itemSalesTaxGroupModRs._statusSeverity = statusSeverityAttr.Value;
			XmlAttribute statusMessageAttr;
			if((statusMessageAttr = node.Attributes["statusMessage"]) != null)
				itemSalesTaxGroupModRs._statusMessage = statusMessageAttr.Value;
			XmlElement itemSalesTaxGroupRetElem = node["ItemSalesTaxGroupRet"];
			XmlNode itemSalesTaxGroupRetNode = itemSalesTaxGroupRetElem;
			if (itemSalesTaxGroupRetElem != null)
				itemSalesTaxGroupModRs._itemSalesTaxGroupRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxGroupRet.FromXml(itemSalesTaxGroupRetNode);
			// ErrorRecovery is read independently of the returned item, so a reply may fill
			// either, both or neither.
			XmlElement errorRecoveryElem = node["ErrorRecovery"];
			XmlNode errorRecoveryNode = errorRecoveryElem;
			if (errorRecoveryElem != null)
				itemSalesTaxGroupModRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
			return itemSalesTaxGroupModRs;
		}
		#endregion // Static Functions
	}
}
