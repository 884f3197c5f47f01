/*
 * Holds the response to an inventory-adjustment query and converts it to and from XML. The
 * response carries status attributes, iterator paging attributes and a list of
 * InventoryAdjustmentRet records that Detail also exposes. FromXml copies string attributes as
 * they are, and parses the integer ones with int.TryParse, keeping 0 when an attribute is missing
 * or malformed. It builds each record through InventoryAdjustmentRet.FromXml. ToXml reverses this
 * into the caller's node: the integer attributes are always written, the string ones only when
 * non-null, then one InventoryAdjustmentRet child per record, which the record's own ToXml fills.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Represents an InQB InventoryAdjustmentQueryRs.
	/// </summary>
	public class InventoryAdjustmentQueryRs : IInventoryAdjustmentQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		/// <summary>
		/// Null after FromXml when the response has no InventoryAdjustmentRet children, and Detail
		/// then returns null as well.
		/// </summary>
		private InventoryAdjustmentRetList _inventoryAdjustmentRetList;
		
		private ResponseType _type = new ResponseType(typeof(InventoryAdjustmentQueryRs));
		#region Constructors
		/// <summary>
		/// init true gives an empty record list ready for use. FromXml passes false and creates the
		/// list only when records are present.
		/// </summary>
		internal InventoryAdjustmentQueryRs(bool init)
		{
			if (init)
			{
				_inventoryAdjustmentRetList = new InventoryAdjustmentRetList(true);
			}
		}
		#endregion
		
		#region IInventoryAdjustmentQueryRs Members
		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}
		
		/// <summary>
		/// Exposes the record list through the IQBBase shape, which InventorySiteAddRs also uses
		/// for its Detail.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return InventoryAdjustmentRetList;
			}
		}
		
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}

		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}

		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}

		[XmlAttribute("retCount")]
		public int retCount
		{
			get
			{
				return _retCount;
			}
		}

		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get
			{
				return _iteratorRemainingCount;
			}
		}

		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}
		
		[XmlElement("InventoryAdjustmentRet")]
		public IInventoryAdjustmentRetList InventoryAdjustmentRetList
		{
			get
			{
				return _inventoryAdjustmentRetList;
			}
		}
		
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
			}
			// statusCode, retCount and iteratorRemainingCount are ints with no unset state, so
			// they are written every time. A response parsed without them writes "0".
			XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttribute);
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttribute);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttribute);
			}
			XmlAttribute retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttribute.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttribute);
			XmlAttribute iteratorRemainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttribute.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttribute);
			if (_iteratorID != null)
			{
				XmlAttribute iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttribute.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttribute);
			}
			if (_inventoryAdjustmentRetList != null)
			{
				// Each record's element is appended before the record fills it, so it stays in the
				// output even if the record writes nothing into it.
				foreach (InventoryAdjustmentRet item in _inventoryAdjustmentRetList)
				{
					XmlElement childElement = parent.OwnerDocument.CreateElement("InventoryAdjustmentRet");
					parent.AppendChild(childElement);
					item.ToXml(childElement);
				}
			}
		}
		
		internal static InventoryAdjustmentQueryRs FromXml(XmlNode node)
		{
			InventoryAdjustmentQueryRs result = new InventoryAdjustmentQueryRs(false);
			XmlAttribute requestIDAttribute = node.Attributes["requestID"];
			if (requestIDAttribute != null)
			{
				result._requestID = requestIDAttribute.Value;
			}
			XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
			int parsedStatusCode;
			// TryParse keeps the default 0 when the attribute is absent or not an integer. For
			// example, statusCode="abc" gives 0 rather than an exception.
			if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out parsedStatusCode))
			{
				result._statusCode = parsedStatusCode;
			}
			XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
			if (statusSeverityAttribute != null)
			{
				result._statusSeverity = statusSeverityAttribute.Value;
			}
			XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
			if (statusMessageAttribute != null)
			{
				result._statusMessage = statusMessageAttribute.Value;
			}
			XmlAttribute retCountAttribute = node.Attributes["retCount"];
			int parseretCount;
			// Same rule as statusCode: retCount="12" gives 12, and a blank value leaves 0.
			if (retCountAttribute != null && int.TryParse(retCountAttribute.Value, out parseretCount))
			{
				result._retCount = parseretCount;
			}
			XmlAttribute iteratorRemainingCountAttribute = node.Attributes["iteratorRemainingCount"];
			int parseiteratorRemainingCount;
			if (iteratorRemainingCountAttribute != null && int.TryParse(iteratorRemainingCountAttribute.Value, out parseiteratorRemainingCount))
			{
				result._iteratorRemainingCount = parseiteratorRemainingCount;
			}
			XmlAttribute iteratorIDAttribute = node.Attributes["iteratorID"];
			if (iteratorIDAttribute != null)
			{
				result._iteratorID = iteratorIDAttribute.Value;
			}
			// Records are read from direct children only. With none found, the list stays null
			// rather than becoming empty.
			XmlNodeList childNodes = node.SelectNodes("InventoryAdjustmentRet");
			if (childNodes != null && childNodes.Count > 0)
			{
				result._inventoryAdjustmentRetList = new InventoryAdjustmentRetList(false);
				foreach (XmlNode childNode in childNodes)
				{
					// Records are added in document order, each parsed from its own element.
					result._inventoryAdjustmentRetList.Add((IInventoryAdjustmentRet)InventoryAdjustmentRet.FromXml(childNode));
				}
			}
			return result;
		}
		#endregion
	}
}
