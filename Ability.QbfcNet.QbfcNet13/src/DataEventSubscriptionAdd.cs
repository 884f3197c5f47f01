/*
 * Holds the parts of a data-event subscription request and converts them to and from XML elements.
 * FromXml builds an instance with every field null and fills only the fields whose child elements
 * appear in the source node. ToXml walks the fields in a fixed order and writes only those that
 * exist, so a round trip keeps absent parts absent. Scalar parts become text elements and the
 * callback part becomes a nested aggregate. The two subscription lists are written as repeated
 * sibling elements rather than inside a wrapper.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataEventSubscriptionAdd aggregate element.</summary>
	public class DataEventSubscriptionAdd : IDataEventSubscriptionAdd
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ObjectType _type = new ObjectType(typeof(DataEventSubscriptionAdd));

		/// <summary>
		/// Every field stays null when the constructor is called with false, which is how FromXml
		/// starts, and each property then returns null for a part the XML did not contain.
		/// </summary>
		QBGUIDType _subscriberID;
		COMCallbackInfo _comcallbackInfo;
		QBENDeliveryPolicyType _deliveryPolicy;
		QBENTrackLostEventsType _trackLostEvents;
		QBBoolType _deliverOwnEvents;
		ListEventSubscriptionList _listEventSubscriptionList;
		TxnEventSubscriptionList _txnEventSubscriptionList;

		/// <summary>
		/// With init true every part gets a fresh empty object, so callers can fill properties
		/// straight away; with false nothing is allocated and the caller must assign the fields
		/// itself.
		/// </summary>
		internal DataEventSubscriptionAdd(bool init)
		{
			if (!init) return;

			_subscriberID = new QBGUIDType(true);
			_comcallbackInfo = new COMCallbackInfo(true);
			_deliveryPolicy = new QBENDeliveryPolicyType(true);
			_trackLostEvents = new QBENTrackLostEventsType(true);
			_deliverOwnEvents = new QBBoolType(true);
			_listEventSubscriptionList = new ListEventSubscriptionList(true);
			_txnEventSubscriptionList = new TxnEventSubscriptionList(true);
		}

		///<summary>Gets the Type object that represents this aggregate</summary>
		public IObjectType Type
		{
			get { return _type; }
		}


		/// <summary>Gets reference to the (optional) subscriberID</summary>
		[XmlElement("SubscriberID")]
		public IQBGUIDType SubscriberID
		{
			get { return _subscriberID; }
		}

		/// <summary>Gets reference to the (optional) COMCallbackInfo</summary>
		[XmlElement("COMCallbackInfo")]
		public ICOMCallbackInfo COMCallbackInfo
		{
			get { return _comcallbackInfo; }
		}

		/// <summary>Gets reference to the (optional) deliveryPolicy</summary>
		[XmlElement("DeliveryPolicy")]
		public IQBENDeliveryPolicyType DeliveryPolicy
		{
			get { return _deliveryPolicy; }
		}

		/// <summary>Gets reference to the (optional) trackLostEvents</summary>
		[XmlElement("TrackLostEvents")]
		public IQBENTrackLostEventsType TrackLostEvents
		{
			get { return _trackLostEvents; }
		}

		/// <summary>Gets reference to the (optional) deliverOwnEvents</summary>
		[XmlElement("DeliverOwnEvents")]
		public IQBBoolType DeliverOwnEvents
		{
			get { return _deliverOwnEvents; }
		}

		/// <summary>Gets reference to the listEventSubscription list</summary>
		[XmlElement("ListEventSubscription")]
		public IListEventSubscriptionList ListEventSubscriptionList
		{
			get { return _listEventSubscriptionList; }
		}

		/// <summary>Gets reference to the txnEventSubscription list</summary>
		[XmlElement("TxnEventSubscription")]
		public ITxnEventSubscriptionList TxnEventSubscriptionList
		{
			get { return _txnEventSubscriptionList; }
		}

		/// <summary>
		/// Appends child elements to parent in a fixed order: SubscriberID, COMCallbackInfo,
		/// DeliveryPolicy, TrackLostEvents, DeliverOwnEvents, then every ListEventSubscription and
		/// every TxnEventSubscription; parent must belong to a document, since its OwnerDocument
		/// creates each node.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if ( _subscriberID != null && _subscriberID.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("SubscriberID");
				string val = _subscriberID.ToXmlString();
				// A value that reports set but gives null text still yields an element, just an
				// empty one.
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			COMCallbackInfo COMCallbackInfo = _comcallbackInfo;
			if ( COMCallbackInfo != null )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("COMCallbackInfo");
				COMCallbackInfo.ToXml(name);
				// The nested aggregate is filled first and kept only if it wrote something, so an
				// untouched callback part leaves no empty COMCallbackInfo element behind.
				if ( name.HasChildNodes ) 
				{
					parent.AppendChild(name);
				}
			}

			if ( _deliveryPolicy != null && _deliveryPolicy.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DeliveryPolicy");
				string val = _deliveryPolicy.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			if ( _trackLostEvents != null && _trackLostEvents.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("TrackLostEvents");
				string val = _trackLostEvents.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			if ( _deliverOwnEvents != null && _deliverOwnEvents.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DeliverOwnEvents");
				string val = _deliverOwnEvents.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			ListEventSubscriptionList ListEventSubscriptionList = _listEventSubscriptionList;
			if ( ListEventSubscriptionList != null )
			{
				// Each list item gets its own element directly under parent; for example, two
				// items yield two sibling ListEventSubscription elements and no enclosing list
				// element.
				foreach( ListEventSubscription item in ListEventSubscriptionList )
				{
					XmlElement name = parent.OwnerDocument.CreateElement("ListEventSubscription");
					// Unlike COMCallbackInfo, an item element is appended before it is filled and
					// stays even if item.ToXml adds nothing to it.
					parent.AppendChild(name);
					item.ToXml(name);
				}
			}

			TxnEventSubscriptionList TxnEventSubscriptionList = _txnEventSubscriptionList;
			if ( TxnEventSubscriptionList != null )
			{
				foreach( TxnEventSubscription item in TxnEventSubscriptionList )
				{
					XmlElement name = parent.OwnerDocument.CreateElement("TxnEventSubscription");
					parent.AppendChild(name);
					item.ToXml(name);
				}
			}

		}

		/// <summary>
		/// Reads the child elements of node back into a new instance; any element missing from node
		/// leaves its field null.
		/// </summary>
		internal static DataEventSubscriptionAdd FromXml(XmlNode node)
		{
			DataEventSubscriptionAdd item = new DataEventSubscriptionAdd(false);
			XmlNode tempAttr = null;

			// The indexer returns only the first child with this name, so a repeated SubscriberID
			// beyond the first is ignored.
			XmlElement subscriberID = node["SubscriberID"];
			if ( subscriberID != null )
			{
				tempAttr = subscriberID;
				item._subscriberID = new QBGUIDType(false);
				item._subscriberID.SetAsString(tempAttr.InnerText);
			}

			XmlElement COMCallbackInfo = node["COMCallbackInfo"];
			if ( COMCallbackInfo != null )
			{
				tempAttr = COMCallbackInfo;
				item._comcallbackInfo = Ability.QbfcNet.QbfcNet13.COMCallbackInfo.FromXml(tempAttr);
			}

			XmlElement deliveryPolicy = node["DeliveryPolicy"];
			if ( deliveryPolicy != null )
			{
				tempAttr = deliveryPolicy;
				item._deliveryPolicy = new QBENDeliveryPolicyType(false);
				item._deliveryPolicy.SetAsString(tempAttr.InnerText);
			}

			XmlElement trackLostEvents = node["TrackLostEvents"];
			if ( trackLostEvents != null )
			{
				tempAttr = trackLostEvents;
				item._trackLostEvents = new QBENTrackLostEventsType(false);
				item._trackLostEvents.SetAsString(tempAttr.InnerText);
			}

			XmlElement deliverOwnEvents = node["DeliverOwnEvents"];
			if ( deliverOwnEvents != null )
			{
				tempAttr = deliverOwnEvents;
				item._deliverOwnEvents = new QBBoolType(false);
				item._deliverOwnEvents.SetAsString(tempAttr.InnerText);
			}

			// SelectNodes with a bare name matches direct children only, in document order, so the
			// order of the list items survives a round trip.
			XmlNodeList listEventSubscriptionNodeList = node.SelectNodes("ListEventSubscription");
			// The list is created only when at least one element matched; with zero matches it
			// stays null, and ToXml then writes nothing for it.
			if (listEventSubscriptionNodeList != null && listEventSubscriptionNodeList.Count > 0 )
			{
				item._listEventSubscriptionList = new ListEventSubscriptionList(false);
				foreach( XmlNode listEventSubscription in listEventSubscriptionNodeList )
				{
					item._listEventSubscriptionList.Add(ListEventSubscription.FromXml(listEventSubscription));
				}
			}

			XmlNodeList txnEventSubscriptionNodeList = node.SelectNodes("TxnEventSubscription");
			if (txnEventSubscriptionNodeList != null && txnEventSubscriptionNodeList.Count > 0 )
			{
				item._txnEventSubscriptionList = new TxnEventSubscriptionList(false);
				foreach( XmlNode txnEventSubscription in txnEventSubscriptionNodeList )
				{
					item._txnEventSubscriptionList.Add(TxnEventSubscription.FromXml(txnEventSubscription));
				}
			}

			return item;
		}

	}
}
