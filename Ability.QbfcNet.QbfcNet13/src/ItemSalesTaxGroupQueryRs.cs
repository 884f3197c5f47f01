using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wrapper class for the QuickBooks ItemSalesTaxGroupQuery response element. 
	///
	/// Class for supplied methods to check on values based on QBXML 13.0 specification for the
	/// ItemSalesTaxGroupQuery response.
	/// 
	/// WARNING: This file is auto generated. 
	///          Do NOT modify this file. Any changes made to this file will be lost!
	/// </summary>
	public class ItemSalesTaxGroupQueryRs : IItemSalesTaxGroupQueryRs
	{
		/// <summary>
		/// Create an instance of an ItemSalesTaxGroupQueryRs object with init set to false
		/// prevents initialization of the child elements and lists.
		/// </summary>
	   	internal ItemSalesTaxGroupQueryRs(bool init)
		{
			if (!init)
				return;

			// Only the result list is pre-created; all status and iterator fields stay at their
			// defaults until FromXml sets them.
			_itemSalesTaxGroupRetList = new ItemSalesTaxGroupRetList(true);
		}
	
		#region Private Member Variables
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private ItemSalesTaxGroupRetList _itemSalesTaxGroupRetList = null;
		private ResponseType _type = new ResponseType(typeof(ItemSalesTaxGroupQueryRs));
		#endregion //Private Member Variables
	
		#region IResponse Members
		public IResponseType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Reference to the Detail interface which holds the specific Response object.
		/// </summary>
		public IQBBase Detail
		{
			// Detail returns the whole list of returned items, not a single item, and is null when
			// FromXml found none.
			get { return this.ItemSalesTaxGroupRetList; }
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
			XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
			// Integer attributes absent from the reply are written as 0, so a missing retCount
			// cannot be told apart from zero results.
			retCountAttr.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttr);
			XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttr);
			if (_iteratorID != null)
			{
				XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttr.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}
			// slist of ItemSalesTaxGroupRet
			if (_itemSalesTaxGroupRetList != null)
			{
				// Each returned item becomes its own ItemSalesTaxGroupRet element under the
				// parent, in list order.
				foreach (ItemSalesTaxGroupRet itemSalesTaxGroupRet in _itemSalesTaxGroupRetList)
				{
					XmlElement itemSalesTaxGroupRetElem = parent.OwnerDocument.CreateElement("ItemSalesTaxGroupRet");
					// The element is attached before being filled, so an item with no data still
					// leaves an empty element.
					parent.AppendChild(itemSalesTaxGroupRetElem); 
					itemSalesTaxGroupRet.ToXml(itemSalesTaxGroupRetElem);
				}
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
		/// Gets retCount as an integer
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount
		{
			get
			{
				return _retCount;
			}
		}

		/// <summary>
		/// Gets iteratorRemainingCount as an integer
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get
			{
				return _iteratorRemainingCount;
			}
		}

		/// <summary>
		/// Gets iteratorID as a string
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}

		/// <summary>
		/// Gets the child element ItemSalesTaxGroupRet
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemSalesTaxGroupRet")]
		public IItemSalesTaxGroupRetList ItemSalesTaxGroupRetList
		{
			get
			{
				return _itemSalesTaxGroupRetList;
			}
		}

		#endregion // Properties

		#endregion
	
		#region Static Functions
		/// <summary>
		/// Deserializes the XML which contains the ItemSalesTaxGroupQuery response
		/// such as returned by the QBXMLMsgsRs processing and assigns
		/// the data to a new ItemSalesTaxGroupQueryRs instance.  
		///
		/// This is used to cleanly retrieve and work with data.
		/// </summary>
		internal static ItemSalesTaxGroupQueryRs FromXml(XmlNode node)
		{
			ItemSalesTaxGroupQueryRs itemSalesTaxGroupQueryRs = new ItemSalesTaxGroupQueryRs(false);
			XmlAttribute requestIDAttr;
			if((requestIDAttr = node.Attributes["requestID"]) != null)
				itemSalesTaxGroupQueryRs._requestID = requestIDAttr.Value;
			XmlAttribute statusCodeAttr = node.Attributes["statusCode"];
			XmlAttribute _statusCodeAttr = statusCodeAttr;
			int statusCodeVal;
			if (statusCodeAttr != null && int.TryParse(_statusCodeAttr.Value, out statusCodeVal))
				itemSalesTaxGroupQueryRs._statusCode = statusCodeVal;
			XmlAttribute statusSeverityAttr;
			if((statusSeverityAttr = node.Attributes["statusSeverity"]) != null)
				itemSalesTaxGroupQueryRs._statusSeverity = statusSeverityAttr.Value;
			XmlAttribute statusMessageAttr;
			if((statusMessageAttr = node.Attributes["statusMessage"]) != null)
				itemSalesTaxGroupQueryRs._statusMessage = statusMessageAttr.Value;
			XmlAttribute retCountAttr = node.Attributes["retCount"];
			XmlAttribute _retCountAttr = retCountAttr;
			int retCountVal;
			// retCount and iteratorRemainingCount follow the statusCode rule: absent or unparsable
			// values leave 0.
			if (retCountAttr != null && int.TryParse(_retCountAttr.Value, out retCountVal))
				itemSalesTaxGroupQueryRs._retCount = retCountVal;
			XmlAttribute iteratorRemainingCountAttr = node.Attributes["iteratorRemainingCount"];
			XmlAttribute _iteratorRemainingCountAttr = iteratorRemainingCountAttr;
			int iteratorRemainingCountVal;
			if (iteratorRemainingCountAttr != null && int.TryParse(_iteratorRemainingCountAttr.Value, out iteratorRemainingCountVal))
				itemSalesTaxGroupQueryRs._iteratorRemainingCount = iteratorRemainingCountVal;
			XmlAttribute iteratorIDAttr;
			// iteratorID is kept as the raw attribute text, with no format check.
			if((iteratorIDAttr = node.Attributes["iteratorID"]) != null)
				itemSalesTaxGroupQueryRs._iteratorID = iteratorIDAttr.Value;
			XmlNodeList itemSalesTaxGroupRetList = node.SelectNodes("ItemSalesTaxGroupRet");
			XmlNodeList _itemSalesTaxGroupRetList = itemSalesTaxGroupRetList;
			// With no ItemSalesTaxGroupRet children the list stays null, so a query with zero
			// matches gives a null Detail rather than an empty list.
			if (itemSalesTaxGroupRetList != null && _itemSalesTaxGroupRetList.Count > 0)
			{
				itemSalesTaxGroupQueryRs._itemSalesTaxGroupRetList = new ItemSalesTaxGroupRetList(false);
				foreach (XmlNode itemSalesTaxGroupRet in _itemSalesTaxGroupRetList)
				{
					// Items keep document order, so index i matches the i-th returned element.
					itemSalesTaxGroupQueryRs._itemSalesTaxGroupRetList.Add(ItemSalesTaxGroupRet.FromXml(itemSalesTaxGroupRet));
				}
			}
			return itemSalesTaxGroupQueryRs;
		}
		#endregion // Static Functions
	}
}
