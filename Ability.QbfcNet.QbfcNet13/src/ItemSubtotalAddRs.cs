/*
 * Holds the reply to an add request for a subtotal item: four status attributes, at most one
 * returned item and an error-recovery block. FromXml fills a new instance from a reply node, and
 * ToXml writes it back onto a node the caller supplies, using the same attribute and element
 * names. Parts that are absent from the parsed node stay null, and ToXml skips null parts, so
 * parsing and then writing keeps only what was present.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml.Serialization;
	using System.Xml;

	public class ItemSubtotalAddRs : IItemSubtotalAddRs
	{
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		ItemSubtotalRet _itemSubtotalRet;
		ErrorRecovery _errorRecovery;
		ResponseType _type = new ResponseType(typeof(ItemSubtotalAddRs));

		/// <summary>
		/// With init true, both nested parts start as fresh initialized objects; with false, as
		/// FromXml uses it, they stay null until parsed.
		/// </summary>
		internal ItemSubtotalAddRs(bool init)
		{
			if( init )
			{
				_itemSubtotalRet = new ItemSubtotalRet(true);
				_errorRecovery = new ErrorRecovery(true);
			}
		}

		#region IItemSubtotalAddRs members

		public IResponseType Type
		{
			get { return _type; }
		}

		#endregion

		#region IResponse members

		/// <summary>
		/// Reading iteratorID, iteratorRemainingCount or retCount throws NotImplementedException;
		/// ItemSubtotalQueryRs stores these as attributes instead.
		/// </summary>
		public string iteratorID
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int retCount
		{
			get { throw new NotImplementedException("retCount is not supported for this response");; }
		}

		/// <summary>
		/// Returns the single returned item, which is null when the parsed reply had no
		/// ItemSubtotalRet element.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.ItemSubtotalRet; }
		}
		#endregion

		#region Public Properties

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
		[XmlElement("ItemSubtotalRet")]
		public IItemSubtotalRet ItemSubtotalRet
		{
			get { return _itemSubtotalRet; }
		}
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}
		#endregion

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			if(_requestID != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("requestID");
				attrib.Value = _requestID.ToString();
				parent.Attributes.Append(attrib);
			}
			{
				// statusCode is an int with no null check, so it is written every time, as "0"
				// when it was never parsed.
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusCode");
				attrib.Value = _statusCode.ToString();
				parent.Attributes.Append(attrib);
			}
			if(_statusSeverity != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrib.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrib);
			}
			if(_statusMessage != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrib.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrib);
			}
			
			// The nested element is attached only after its ToXml has given it child nodes;
			// attributes do not count toward HasChildNodes, so a part that writes only attributes,
			// or nothing, is dropped.
			if(_itemSubtotalRet != null) {
				XmlElement elem = parent.OwnerDocument.CreateElement("ItemSubtotalRet");
				_itemSubtotalRet.ToXml(elem);
				if(elem.HasChildNodes) {
					parent.AppendChild(elem);
				}
			}
			
			if(_errorRecovery != null) {
				XmlElement elem = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(elem);
				if(elem.HasChildNodes) {
					parent.AppendChild(elem);
				}
			}
		}
		internal static ItemSubtotalAddRs FromXml( XmlNode node )
		{
			ItemSubtotalAddRs iObj = new ItemSubtotalAddRs(false);
			
			{
				// A missing attribute leaves the field at its default: null for strings, 0 for
				// ints.
				XmlAttribute attrib = node.Attributes["requestID"];
				if( attrib != null ) 
				{
					iObj._requestID = attrib.Value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusCode"];
				int value;
				// TryParse leaves the code at 0 when the text is not an int, for example "abc", or
				// "99999999999", which overflows Int32, instead of throwing.
				if( attrib != null && int.TryParse(attrib.Value, out value) )
				{
					iObj._statusCode = value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusSeverity"];
				if( attrib != null ) 
				{
					iObj._statusSeverity = attrib.Value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusMessage"];
				if( attrib != null ) 
				{
					iObj._statusMessage = attrib.Value;
				}
			}
			{
				// The indexer returns the first child element with this name, so any later
				// duplicates are ignored.
				XmlElement elem = node["ItemSubtotalRet"];
				if( elem != null ) 
				{
					iObj._itemSubtotalRet = Ability.QbfcNet.QbfcNet13.ItemSubtotalRet.FromXml(elem);
				}
			}
			{
				XmlElement elem = node["ErrorRecovery"];
				if( elem != null ) 
				{
					iObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(elem);
				}
			}
			return iObj;
		}

	}
}
