/*
 * Represents one data-event subscription as returned, holding: a subscriber GUID; creation and
 * last-processed times; COM callback details; delivery and lost-event policies; whether own events
 * are delivered; and two repeated lists of list-event and transaction-event subscriptions. ToXml
 * appends child elements to parent in a fixed order: the scalars, then COMCallbackInfo and the
 * policies, then every ListEventSubscription followed by every TxnEventSubscription. FromXml reads
 * the same names, creating a field only when its element exists. Nested parts delegate to their
 * own ToXml and FromXml, each handed its own element rather than the parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// DataEventSubscriptionRet
	/// </summary>
	public class DataEventSubscriptionRet 
		: IDataEventSubscriptionRet
	{

		//
		// constructors
		//
		internal DataEventSubscriptionRet( bool init )
		{
			// init false leaves every field null; ToXml skips any field that is still null,
			// so writing a read result missing some of them writes only what was read.
			if (false == init)
			{
				return;
			}
			// With init true every field exists, the two lists start empty, and the getters return
			// non-null objects.
			_subscriberID = new QBGUIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeLastProcessed = new QBDateTimeType(true);
			_comcallbackInfo = new COMCallbackInfo(true);
			_deliveryPolicy = new QBENDeliveryPolicyType(true);
			_trackLostEvents = new QBENTrackLostEventsType(true);
			_deliverOwnEvents = new QBBoolType(true);
			_listEventSubscriptionList = new ListEventSubscriptionList(true);
			_txnEventSubscriptionList = new TxnEventSubscriptionList(true);
		} // constructor

		//
		// IQBBase Members
		//
		public IObjectType Type 
		{
			get
			{
				return _type;
			}
		}

		[XmlElement("SubscriberID")] 
		public IQBGUIDType SubscriberID
		{
			get
			{
				return _subscriberID;
			}
		}
		QBGUIDType _subscriberID;

		[XmlElement("TimeCreated")] 
		public IQBDateTimeType TimeCreated
		{
			get
			{
				return _timeCreated;
			}
		}
		QBDateTimeType _timeCreated;

		[XmlElement("TimeLastProcessed")] 
		public IQBDateTimeType TimeLastProcessed
		{
			get
			{
				return _timeLastProcessed;
			}
		}
		QBDateTimeType _timeLastProcessed;

		[XmlElement("COMCallbackInfo")] 
		public ICOMCallbackInfo COMCallbackInfo
		{
			get
			{
				return _comcallbackInfo;
			}
		}
		COMCallbackInfo _comcallbackInfo;

		[XmlElement("DeliveryPolicy")] 
		public IQBENDeliveryPolicyType DeliveryPolicy
		{
			get
			{
				return _deliveryPolicy;
			}
		}
		QBENDeliveryPolicyType _deliveryPolicy;

		[XmlElement("TrackLostEvents")] 
		public IQBENTrackLostEventsType TrackLostEvents
		{
			get
			{
				return _trackLostEvents;
			}
		}
		QBENTrackLostEventsType _trackLostEvents;

		[XmlElement("DeliverOwnEvents")] 
		public IQBBoolType DeliverOwnEvents
		{
			get
			{
				return _deliverOwnEvents;
			}
		}
		QBBoolType _deliverOwnEvents;

		[XmlElement("ListEventSubscription")] 
		public IListEventSubscriptionList ListEventSubscriptionList
		{
			get
			{
				return _listEventSubscriptionList;
			}
		}
		ListEventSubscriptionList _listEventSubscriptionList;

		[XmlElement("TxnEventSubscription")] 
		public ITxnEventSubscriptionList TxnEventSubscriptionList
		{
			get
			{
				return _txnEventSubscriptionList;
			}
		}
		TxnEventSubscriptionList _txnEventSubscriptionList;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(DataEventSubscriptionRet) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{
			// Each scalar block writes only when the field exists and IsSet() holds; a null
			// ToXmlString still appends an empty element.
			if (null != _subscriberID && _subscriberID.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "SubscriberID" ); 
				String value = _subscriberID.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _timeCreated && _timeCreated.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "TimeCreated" ); 
				String value = _timeCreated.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _timeLastProcessed && _timeLastProcessed.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "TimeLastProcessed" ); 
				String value = _timeLastProcessed.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if ( null != _comcallbackInfo )
			{
				// COMCallbackInfo is built in a detached element and attached only if it received
				// children, so an empty callback block leaves no trace in the output.
				XmlElement tempElement = parent.OwnerDocument.CreateElement( "COMCallbackInfo" );
				_comcallbackInfo.ToXml( tempElement );
				if ( tempElement.HasChildNodes )
				{
					parent.AppendChild( tempElement );
				}
			}

			if (null != _deliveryPolicy && _deliveryPolicy.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "DeliveryPolicy" ); 
				String value = _deliveryPolicy.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _trackLostEvents && _trackLostEvents.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "TrackLostEvents" ); 
				String value = _trackLostEvents.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _deliverOwnEvents && _deliverOwnEvents.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "DeliverOwnEvents" ); 
				String value = _deliverOwnEvents.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			//element
			if ( null != _listEventSubscriptionList )
			{
				// Each item gets its own ListEventSubscription element, appended before item.ToXml
				// fills it. An item that writes nothing therefore still yields an empty element,
				// unlike COMCallbackInfo.
				foreach (ListEventSubscription item in _listEventSubscriptionList )
				{
					XmlElement createdNode = parent.OwnerDocument.CreateElement( "ListEventSubscription" );
					parent.AppendChild(createdNode);
					item.ToXml( createdNode );
				}
			}

			//element
			if ( null != _txnEventSubscriptionList )
			{
				// Transaction subscriptions follow all list subscriptions: two of each come out as
				// List, List, Txn, Txn, never interleaved.
				foreach (TxnEventSubscription item in _txnEventSubscriptionList )
				{
					XmlElement createdNode = parent.OwnerDocument.CreateElement( "TxnEventSubscription" );
					parent.AppendChild(createdNode);
					item.ToXml( createdNode );
				}
			}
		} // ToXml

		//
		// Static Methods
		//
		internal static DataEventSubscriptionRet FromXml( XmlNode node )
		{
			DataEventSubscriptionRet res = new DataEventSubscriptionRet(false);


			// element
			XmlElement iu = node[ "SubscriberID" ];
			// The indexer returns the first matching child element, so duplicates are ignored; the
			// text is passed unparsed to SetAsString.
			if ( null != iu )
			{
				res._subscriberID = new QBGUIDType(false);
				res._subscriberID.SetAsString(iu.InnerText);
			}

			// element
			XmlElement iv = node[ "TimeCreated" ];
			if ( null != iv )
			{
				res._timeCreated = new QBDateTimeType(false);
				res._timeCreated.SetAsString(iv.InnerText);
			}

			// element
			XmlElement iw = node[ "TimeLastProcessed" ];
			if ( null != iw )
			{
				res._timeLastProcessed = new QBDateTimeType(false);
				res._timeLastProcessed.SetAsString(iw.InnerText);
			}

			// element
			XmlElement ix = node[ "COMCallbackInfo" ];
			if ( null != ix )
			{
				// The COMCallbackInfo element itself is passed, so its parser sees that element's
				// children rather than this node's.
				res._comcallbackInfo = Ability.QbfcNet.QbfcNet13.COMCallbackInfo.FromXml( ix );
			}

			// element
			XmlElement iy = node[ "DeliveryPolicy" ];
			if ( null != iy )
			{
				res._deliveryPolicy = new QBENDeliveryPolicyType(false);
				res._deliveryPolicy.SetAsString(iy.InnerText);
			}

			// element
			XmlElement iz = node[ "TrackLostEvents" ];
			if ( null != iz )
			{
				res._trackLostEvents = new QBENTrackLostEventsType(false);
				res._trackLostEvents.SetAsString(iz.InnerText);
			}

			// element
			XmlElement ja = node[ "DeliverOwnEvents" ];
			if ( null != ja )
			{
				res._deliverOwnEvents = new QBBoolType(false);
				res._deliverOwnEvents.SetAsString(ja.InnerText);
			}

			// element

			XmlNodeList nl = node.SelectNodes( "ListEventSubscription" );
			// SelectNodes with a bare name matches only direct children of node, in document
			// order. The list is created only if at least one matches; with none it stays null and
			// ToXml skips it.
			if ( (null != nl) && (nl.Count > 0) )
			{
				res._listEventSubscriptionList = new ListEventSubscriptionList(false);
				foreach (XmlNode n1 in nl)
				{
					// Each matching element is parsed on its own and added in document order, so
					// duplicate entries are all kept.
					res._listEventSubscriptionList.Add( ListEventSubscription.FromXml(n1) );
				}
			}

			// element

			XmlNodeList nlkz = node.SelectNodes( "TxnEventSubscription" );
			// The same rule applies to TxnEventSubscription elements; a result with list
			// subscriptions only leaves this list null.
			if ( (null != nlkz) && (nlkz.Count > 0) )
			{
				res._txnEventSubscriptionList = new TxnEventSubscriptionList(false);
				foreach (XmlNode n1 in nlkz)
				{
					res._txnEventSubscriptionList.Add( TxnEventSubscription.FromXml(n1) );
				}
			}

			// Fields whose elements were absent stay null, so on a parsed instance the getters can
			// return null, unlike an instance built with init true.
			return res;

		} // FromXml

	}


}
