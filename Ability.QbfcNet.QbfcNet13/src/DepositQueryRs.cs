/*
 * Holds one deposit query response and converts it to and from XML. FromXml builds an instance
 * from a node's attributes and its DepositRet child elements. ToXml writes the same attributes and
 * child elements onto a given node, so the two methods mirror each other. Outside code can only
 * read the values: the fields are set only inside this class, by the constructor or by FromXml.
 */
using System;
using System.Linq;

using System.Xml;

using Ability.QbfcNet.QbfcNet13.Infrastructure.Types;
using Ability.QbfcNet.QbfcNet13.Infrastructure.Types.Lists;

namespace Ability.QbfcNet.QbfcNet13
{
	public class DepositQueryRs :
		IDepositQueryRs,
		IResponse
	{
		/// <summary>
		/// These defaults stay until FromXml finds the matching attribute: null for the strings, 0
		/// for the status code and both counts.
		/// </summary>
		private string _requestID = null;
		private int _statusCode = 0;
		private string _statusSeverity = null;
		private string _statusMessage = null;
		private int _retCount = 0;
		private int _iteratorRemainingCount = 0;
		private string _iteratorID = null;

		/// <summary>
		/// Stays null for an instance built with init false unless FromXml finds at least one
		/// DepositRet element.
		/// </summary>
		private DepositRetList _depositRetList;
		
		private ResponseType _type = new ResponseType(typeof(DepositQueryRs));
		/// <summary>
		/// With init true the deposit list is created at once; with false it is left null so
		/// FromXml can decide whether a list exists at all.
		/// </summary>
		internal DepositQueryRs(bool init)
		{

		   if(!init) return;
		   

			_depositRetList = new DepositRetList(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// Detail returns the same list as DepositRetList, so it is also null for a parsed response
		/// that had no DepositRet children.
		/// </summary>
		public IQBBase Detail { get { return DepositRetList; } }

		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID { get { return _iteratorID; } }
		[System.Xml.Serialization.XmlElement("DepositRet")]
		public IDepositRetList DepositRetList { get { return _depositRetList; } }
		
		/// <summary>
		/// Writes onto an existing node rather than creating one; parent must belong to a document,
		/// because its OwnerDocument creates every attribute and element.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
		   	XmlAttribute _requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
			// Any string field that was never set is null here, and its attribute is then omitted.
			if(_requestID != null)
			{
				_requestIDAttribute.Value = _requestID.ToString() ;
				parent.Attributes.Append(_requestIDAttribute);
			}
		   	// The three integer attributes are always written, so a field that was never read from
		   	// XML still appears as "0".
		   	XmlAttribute _statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			_statusCodeAttribute.Value = _statusCode.ToString() ;
			parent.Attributes.Append(_statusCodeAttribute);
		   	XmlAttribute _statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
			if(_statusSeverity != null)
			{
				_statusSeverityAttribute.Value = _statusSeverity.ToString() ;
				parent.Attributes.Append(_statusSeverityAttribute);
			}
		   	XmlAttribute _statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
			if(_statusMessage != null)
			{
				_statusMessageAttribute.Value = _statusMessage.ToString() ;
				parent.Attributes.Append(_statusMessageAttribute);
			}
		   	XmlAttribute _retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
			_retCountAttribute.Value = _retCount.ToString() ;
			parent.Attributes.Append(_retCountAttribute);
		   	XmlAttribute _iteratorRemainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			_iteratorRemainingCountAttribute.Value = _iteratorRemainingCount.ToString() ;
			parent.Attributes.Append(_iteratorRemainingCountAttribute);
		   	XmlAttribute _iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
			if(_iteratorID != null)
			{
				_iteratorIDAttribute.Value = _iteratorID.ToString() ;
				parent.Attributes.Append(_iteratorIDAttribute);
			}
		   // Each deposit becomes its own DepositRet child element, appended in list order before
		   // the item writes its content into it.
		   if ( _depositRetList != null )
		   foreach(DepositRet _item in _depositRetList)
		   {
			   XmlElement _itemElement = parent.OwnerDocument.CreateElement("DepositRet");
			   parent.AppendChild(_itemElement);
			   _item.ToXml(_itemElement);
		   }

		}

		/// <summary>
		/// Attributes that are missing from the node leave the field defaults in place.
		/// </summary>
		internal static DepositQueryRs FromXml(XmlNode node)
		{
		   DepositQueryRs _ret = new DepositQueryRs(false);
			XmlAttribute _requestIDAttribute = node.Attributes["requestID"];
			if(_requestIDAttribute != null)
				_ret._requestID = _requestIDAttribute.Value ;
			XmlAttribute _statusCodeAttribute = node.Attributes["statusCode"];
			if(_statusCodeAttribute != null)
			{
				int _statusCodeLocal;
				// A value that does not parse, such as "abc" or a number beyond int range, is
				// ignored and leaves 0, exactly as if the attribute were absent; retCount and
				// iteratorRemainingCount behave the same way.
				if(int.TryParse(_statusCodeAttribute.Value, out _statusCodeLocal))
					_ret._statusCode = _statusCodeLocal;
			}
			XmlAttribute _statusSeverityAttribute = node.Attributes["statusSeverity"];
			if(_statusSeverityAttribute != null)
				_ret._statusSeverity = _statusSeverityAttribute.Value ;
			XmlAttribute _statusMessageAttribute = node.Attributes["statusMessage"];
			if(_statusMessageAttribute != null)
				_ret._statusMessage = _statusMessageAttribute.Value ;
			XmlAttribute _retCountAttribute = node.Attributes["retCount"];
			if(_retCountAttribute != null)
			{
				int _retCountLocal;
				if(int.TryParse(_retCountAttribute.Value, out _retCountLocal))
					_ret._retCount = _retCountLocal;
			}
			XmlAttribute _iteratorRemainingCountAttribute = node.Attributes["iteratorRemainingCount"];
			if(_iteratorRemainingCountAttribute != null)
			{
				int _iteratorRemainingCountLocal;
				if(int.TryParse(_iteratorRemainingCountAttribute.Value, out _iteratorRemainingCountLocal))
					_ret._iteratorRemainingCount = _iteratorRemainingCountLocal;
			}
			XmlAttribute _iteratorIDAttribute = node.Attributes["iteratorID"];
			if(_iteratorIDAttribute != null)
				_ret._iteratorID = _iteratorIDAttribute.Value ;
		   XmlNodeList _localNodes;
		   // The relative path matches only direct child elements named DepositRet, in document
		   // order; deeper descendants are not picked up.
		   _localNodes = node.SelectNodes("DepositRet");
		   // The list is created only when at least one element is found, so a response with none
		   // keeps DepositRetList null.
		   if ( _localNodes != null && _localNodes.Count > 0)
		   {
			   _ret._depositRetList = new DepositRetList(false);
			   foreach(XmlNode _item in _localNodes)
			   {
					_ret._depositRetList.Add((IDepositRet)DepositRet.FromXml(_item));
			   }
		   }

		   return _ret;
		}
	}
}
