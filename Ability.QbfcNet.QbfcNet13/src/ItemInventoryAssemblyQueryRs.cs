/*
 * Holds the response to an inventory-assembly item query, with its status fields, iterator
 * counters and returned items, and converts it to and from XML. The fields have only getters, so
 * FromXml is how a populated instance gets built; it starts from the init-false constructor, which
 * leaves the item list null. ToXml writes the status values as attributes of parent and each
 * returned item as its own child element, using the same names FromXml reads.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryAssemblyQueryRs : IItemInventoryAssemblyQueryRs
	{
	    private string _requestID;
		private int    _statusCode;
	    private string _statusSeverity;
	    private string _statusMessage;
		private int    _retCount;
		private int    _iteratorRemainingCount;
	    private string _iteratorID;
		/// <summary>
		/// Null when parsed from XML with no ItemInventoryAssemblyRet children, in which case
		/// Detail is null too.
		/// </summary>
		private ItemInventoryAssemblyRetList	_itemInventoryAssemblyRetList;


		private ResponseType _type = new ResponseType( typeof( ItemInventoryAssemblyQueryRs ));


		// construction
		internal ItemInventoryAssemblyQueryRs( bool init )
		{
			if ( init == false ) {
				return;
			}

            // With init true the response starts with an empty item list rather than null.
            _itemInventoryAssemblyRetList = new ItemInventoryAssemblyRetList( true );
		}

		// IResponse
		public IResponseType Type {
			get { return _type; }
		}
		/// <summary>
		/// Detail exposes the returned item list through the generic response interface.
		/// </summary>
		public IQBBase Detail {
			get { return ItemInventoryAssemblyRetList; }
		}

		// IItemInventoryAssemblyQueryRs

	    [XmlAttribute("requestID")]
	    public string RequestID {
	        get { return _requestID; }
	    }
		[XmlAttribute("statusCode")]
		public int StatusCode {
			get { return _statusCode; }
		}
	    [XmlAttribute("statusSeverity")]
		public string StatusSeverity {
			get { return _statusSeverity; }
		}
        [XmlAttribute("statusMessage")]
		public string StatusMessage {
			get { return _statusMessage; }
		}
		[XmlAttribute("retCount")]
		public int retCount {
			get { return _retCount; }
		}
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount {
			get { return _iteratorRemainingCount; }
		}
        [XmlAttribute("iteratorID")]
	    public string iteratorID {
	        get { return _iteratorID; }
	    }

		[XmlElement("ItemInventoryAssemblyRet")]
		public IItemInventoryAssemblyRetList ItemInventoryAssemblyRetList {
			get { return _itemInventoryAssemblyRetList; }
		}

	    internal void ToXml( XmlNode parent )
	    {
			// A null string attribute is left out.
			XmlAttribute attr = parent.OwnerDocument.CreateAttribute( "requestID" );
			if (_requestID != null) {
				attr.Value = _requestID.ToString();
				parent.Attributes.Append( attr );
			}

			// The three integer attributes are written unconditionally, so a zero statusCode,
			// retCount or iteratorRemainingCount still appears as "0".
			attr = parent.OwnerDocument.CreateAttribute( "statusCode" );
			attr.Value = _statusCode.ToString();
			parent.Attributes.Append( attr );

			if (_statusSeverity != null) {
				attr = parent.OwnerDocument.CreateAttribute( "statusSeverity" );
				attr.Value = _statusSeverity.ToString();
				parent.Attributes.Append( attr );
			}

			if (_statusMessage != null) {
				attr = parent.OwnerDocument.CreateAttribute( "statusMessage" );
				attr.Value = _statusMessage.ToString();
				parent.Attributes.Append( attr );
			}

			attr = parent.OwnerDocument.CreateAttribute( "retCount" );
			attr.Value = _retCount.ToString();
			parent.Attributes.Append( attr );

			attr = parent.OwnerDocument.CreateAttribute( "iteratorRemainingCount" );
			attr.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append( attr );

			if (_iteratorID != null) {
				attr = parent.OwnerDocument.CreateAttribute( "iteratorID" );
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append( attr );
			}

			if ( _itemInventoryAssemblyRetList != null ) {
				// The foreach converts each entry to the concrete ItemInventoryAssemblyRet, so
				// only instances of that class can be written; each one fills its own freshly
				// appended element.
				foreach ( ItemInventoryAssemblyRet val in _itemInventoryAssemblyRetList ) {
					XmlElement elem = parent.OwnerDocument.CreateElement( "ItemInventoryAssemblyRet");
					parent.AppendChild( elem );

					val.ToXml( elem );
				}
			}
		}

		internal static ItemInventoryAssemblyQueryRs FromXml( XmlNode node )
		{
			ItemInventoryAssemblyQueryRs newObj = new ItemInventoryAssemblyQueryRs( false );

			XmlAttribute attrRequestID;
			// String attributes are copied as given; a missing one leaves the field null, which
			// ToXml then omits.
			if ( (attrRequestID = node.Attributes["requestID"]) != null ) {
				newObj._requestID = attrRequestID.Value;
			}
			XmlAttribute attrstatusCode;
			// Integers need both the attribute and a successful TryParse: retCount="12" gives 12,
			// while a missing, non-numeric or out-of-range value such as "abc" or "9999999999"
			// leaves the field at 0.
			if ( (attrstatusCode = node.Attributes["statusCode"]) != null && int.TryParse( attrstatusCode.Value, out int statusCode ) ) {
				newObj._statusCode = statusCode;
			}
			XmlAttribute attrstatusSeverity;
			if ( (attrstatusSeverity = node.Attributes["statusSeverity"]) != null ) {
				newObj._statusSeverity = attrstatusSeverity.Value;
			}
			XmlAttribute attrstatusMessage;
			if ( (attrstatusMessage = node.Attributes["statusMessage"]) != null ) {
				newObj._statusMessage = attrstatusMessage.Value;
			}
			XmlAttribute attrretCount;
			if ( (attrretCount = node.Attributes["retCount"]) != null && int.TryParse( attrretCount.Value, out int retCount ) ) {
				newObj._retCount = retCount;
			}
			XmlAttribute attriteratorRemainingCount;
			if ( (attriteratorRemainingCount = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse( attriteratorRemainingCount.Value, out int iteratorRemainingCount ) ) {
				newObj._iteratorRemainingCount = iteratorRemainingCount;
			}
		    XmlAttribute attriteratorID;
		    if ( (attriteratorID = node.Attributes["iteratorID"]) != null ) {
			    newObj._iteratorID = attriteratorID.Value;
		    }

		    // Each matching direct child is parsed by ItemInventoryAssemblyRet.FromXml in document
		    // order; the list is created only when at least one child exists.
		    XmlNodeList itemInventoryAssemblyRetList = node.SelectNodes( "ItemInventoryAssemblyRet" );
			if ( itemInventoryAssemblyRetList != null &&  itemInventoryAssemblyRetList.Count > 0 ) {
				newObj._itemInventoryAssemblyRetList = new ItemInventoryAssemblyRetList( false );
				foreach ( XmlNode childNode in itemInventoryAssemblyRetList ) {
					newObj._itemInventoryAssemblyRetList.Add( Ability.QbfcNet.QbfcNet13.ItemInventoryAssemblyRet.FromXml( childNode ));
				}
			}

			return newObj;
		}
	}
}
