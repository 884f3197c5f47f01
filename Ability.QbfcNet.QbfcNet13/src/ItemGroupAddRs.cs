/*
 * Holds the reply to an item-group add request: the status attributes of the response element plus
 * the returned ItemGroupRet and any ErrorRecovery block. FromXml fills the private fields from a
 * response node, and ToXml writes them back onto another node. The iterator and count members
 * throw NotImplementedException whenever read. Code that handles responses generically through the
 * interface must therefore not call them on this type.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNetUtils;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupAddRs:IItemGroupAddRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ItemGroupRet _itemGroupRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(ItemGroupAddRs));

		internal ItemGroupAddRs(bool init)
		{
			// With init true both child objects start non-null. FromXml passes false, so each
			// stays null unless its element is found.
			if (!init)
				return;

			_itemGroupRet = new ItemGroupRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type
		{
			get { return _type; }
		}

		public string iteratorID
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		/// <summary>
		/// Like the iterator members, retCount throws on every read, and neither ToXml nor FromXml
		/// handles such an attribute.
		/// </summary>
		public int retCount
		{
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}

		/// <summary>
		/// Returns the same object as ItemGroupRet, which is null when the parsed response had no
		/// ItemGroupRet element.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.ItemGroupRet; }
		}

		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}

		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}

		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}

		[XmlElement("ItemGroupRet")]
		public IItemGroupRet ItemGroupRet
		{
			get { return _itemGroupRet; }
		}

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			// statusCode is always written, as 0 when FromXml found no parseable value.
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null)
			{
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null)
			{
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}
			
			// Each child is attached only if its ToXml produced child nodes, so an empty
			// ItemGroupRet or ErrorRecovery leaves no tag.
			if (_itemGroupRet != null)
			{
				XmlElement elemItemGroupRet = parent.OwnerDocument.CreateElement("ItemGroupRet");
				_itemGroupRet.ToXml(elemItemGroupRet);
				if (elemItemGroupRet.HasChildNodes)
					parent.AppendChild(elemItemGroupRet);
			}
			if (_errorRecovery != null)
			{
				XmlElement elemErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(elemErrorRecovery);
				if (elemErrorRecovery.HasChildNodes)
					parent.AppendChild(elemErrorRecovery);
			}
		}

		internal static ItemGroupAddRs FromXml(XmlNode node)
		{
			ItemGroupAddRs obj = new ItemGroupAddRs(false);
			XmlAttribute attrRequestID = node.Attributes["requestID"];
			if (attrRequestID != null)
			{
				obj._requestID = attrRequestID.Value;
			}
			XmlAttribute attrStatusCode = node.Attributes["statusCode"];
			// On text that is not an int, TryParse stores 0; for example, statusCode="" ends up 0,
			// the same as an absent attribute.
			if ((attrStatusCode != null) && int.TryParse(attrStatusCode.Value, out obj._statusCode)) { }
			XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
			if (attrStatusSeverity != null)
			{
				obj._statusSeverity = attrStatusSeverity.Value;
			}
			XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
			if (attrStatusMessage != null)
			{
				obj._statusMessage = attrStatusMessage.Value;
			}
			// Only the first ItemGroupRet child is read; later siblings with the same name are
			// ignored.
			XmlElement elemItemGroupRet = node["ItemGroupRet"];
			if (elemItemGroupRet != null)
			{
				obj._itemGroupRet = Ability.QbfcNet.QbfcNet13.ItemGroupRet.FromXml(elemItemGroupRet);
			}
			XmlElement elemErrorRecovery = node["ErrorRecovery"];
			if (elemErrorRecovery != null)
			{
				obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(elemErrorRecovery);
			}
			return obj;
		}
	}

}
