/*
 * Holds the reply to an inventory-item change request, that is, the status attributes plus the
 * returned item record and error-recovery data, and converts it to and from XML. FromXml starts
 * from an instance whose child objects are null and fills only what the node contains. ToXml
 * writes the attributes first, then each child element that produces content. The iterator and
 * count members always throw, so callers read StatusCode and then ItemInventoryRet or Detail
 * instead.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryModRs : IItemInventoryModRs, IResponse
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ItemInventoryRet _itemInventoryRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType( typeof( ItemInventoryModRs ) );
		/// <summary>
		/// With init true both child objects are allocated; with false they stay null so that
		/// FromXml can leave absent elements unset. The status fields are not touched either way,
		/// so the status code starts at 0.
		/// </summary>
		internal ItemInventoryModRs( bool init )
		{
			if ( !init )
				return;
			_itemInventoryRet = new ItemInventoryRet( true );
			_errorRecovery = new ErrorRecovery( true );
		}

		public IResponseType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Throws on every read. Code that handles responses generically must not read this,
		/// iteratorRemainingCount or retCount on this type.
		/// </summary>
		public string iteratorID
		{
			get { throw ( new NotImplementedException("Iterators are not supported for this response") ); }
		}

		public int iteratorRemainingCount
		{
			get { throw ( new NotImplementedException( "Iterators are not supported for this response" ) ); }
		}

		public int retCount
		{
			get { throw ( new NotImplementedException( "retCount is not supported for this response" ) ); }
		}

		/// <summary>Return the object inside the response</summary>
		public IQBBase Detail
		{
			// Returns the same object as ItemInventoryRet, which is null when the parsed response
			// had no ItemInventoryRet element.
			get { return ItemInventoryRet; }
		}

		[System.Xml.Serialization.XmlAttribute( "requestID" )]
		public string RequestID
		{
			get { return _requestID; }
		}

		[System.Xml.Serialization.XmlAttribute( "statusCode" )]
		public int StatusCode
		{
			get { return _statusCode; }
		}

		[System.Xml.Serialization.XmlAttribute( "statusSeverity" )]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}

		[System.Xml.Serialization.XmlAttribute( "statusMessage" )]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}

		[System.Xml.Serialization.XmlElement( "ItemInventoryRet" )]
		public IItemInventoryRet ItemInventoryRet
		{
			get { return _itemInventoryRet; }
		}

		[System.Xml.Serialization.XmlElement( "ErrorRecovery" )]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		/// <summary>
		/// Writes requestID, statusSeverity and statusMessage only when non-null. Each child object
		/// is written into its own scratch element, which is kept only if that child's ToXml added
		/// child nodes.
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			if (_requestID != null)
			{
				XmlAttribute _requestIDAtribute = parent.OwnerDocument.CreateAttribute( "requestID" );
				_requestIDAtribute.Value = _requestID.ToString();
				parent.Attributes.Append( _requestIDAtribute );
			}
			// An int cannot be null, so this attribute is always written; a response whose code
			// was never set comes out as statusCode "0".
			XmlAttribute _statusCodeAtribute = parent.OwnerDocument.CreateAttribute( "statusCode" );
			_statusCodeAtribute.Value = _statusCode.ToString();
			parent.Attributes.Append( _statusCodeAtribute );
			if (_statusSeverity != null)
			{
				XmlAttribute _statusSeverityAtribute = parent.OwnerDocument.CreateAttribute( "statusSeverity" );
				_statusSeverityAtribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append( _statusSeverityAtribute );
			}
			if (_statusMessage != null)
			{
				XmlAttribute _statusMessageAtribute = parent.OwnerDocument.CreateAttribute( "statusMessage" );
				_statusMessageAtribute.Value = _statusMessage.ToString();
				parent.Attributes.Append( _statusMessageAtribute );
			}
		    if (_itemInventoryRet != null)
		    {
                XmlElement _itemInventoryRetNode = parent.OwnerDocument.CreateElement("ItemInventoryRet");
                _itemInventoryRet.ToXml(_itemInventoryRetNode);
                // An ItemInventoryRet that produced no children is dropped, so an empty record
                // never appears as an empty element.
                if (_itemInventoryRetNode.HasChildNodes) parent.AppendChild(_itemInventoryRetNode);
		    }
		    if (_errorRecovery != null)
		    {
                XmlElement _errorRecoveryNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(_errorRecoveryNode);
                if (_errorRecoveryNode.HasChildNodes) parent.AppendChild(_errorRecoveryNode);
		    }
		}

		/// <summary>
		/// Reads the four status attributes and the two child elements from node. Anything missing
		/// keeps its default: null for strings and objects, and 0 for the status code.
		/// </summary>
		internal static ItemInventoryModRs FromXml( XmlNode node )
		{
			ItemInventoryModRs _itemInventoryModRs = new ItemInventoryModRs( false );
			XmlAttribute _requestIDAttribute = node.Attributes[ "requestID" ];
			if ( _requestIDAttribute != null )
			{
				_itemInventoryModRs._requestID = _requestIDAttribute.Value;
			}
			XmlAttribute _statusCodeAttribute = node.Attributes[ "statusCode" ];
			if ( _statusCodeAttribute != null )
			{
				// TryParse writes straight into the field, and the conditional then assigns that
				// value back, or 0 on failure. For example, "3180" gives 3180, while "abc" gives
				// 0, the same as a missing attribute.
				_itemInventoryModRs._statusCode = int.TryParse( _statusCodeAttribute.Value, out _itemInventoryModRs._statusCode ) ? _itemInventoryModRs._statusCode : 0;
			}
			XmlAttribute _statusSeverityAttribute = node.Attributes[ "statusSeverity" ];
			if ( _statusSeverityAttribute != null )
			{
				_itemInventoryModRs._statusSeverity = _statusSeverityAttribute.Value;
			}
			XmlAttribute _statusMessageAttribute = node.Attributes[ "statusMessage" ];
			if ( _statusMessageAttribute != null )
			{
				_itemInventoryModRs._statusMessage = _statusMessageAttribute.Value;
			}
			XmlNode _itemInventoryRetNode = node[ "ItemInventoryRet" ];
			if ( _itemInventoryRetNode != null )
			{
				_itemInventoryModRs._itemInventoryRet = Ability.QbfcNet.QbfcNet13.ItemInventoryRet.FromXml( _itemInventoryRetNode );
			}
			XmlNode _errorRecoveryNode = node[ "ErrorRecovery" ];
			if ( _errorRecoveryNode != null )
			{
				_itemInventoryModRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml( _errorRecoveryNode );
			}
			return _itemInventoryModRs;
		}
	}
}
