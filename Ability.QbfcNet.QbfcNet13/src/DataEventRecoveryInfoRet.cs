/*
 * Holds a subscriber GUID and a data-event recovery time and converts them to and from the child
 * elements SubscriberID and DataEventRecoveryTime. FromXml creates a field only for an element it
 * finds, and ToXml writes an element only for a field that exists and reports IsSet(). A round
 * trip therefore emits only the elements that were read, with SubscriberID before
 * DataEventRecoveryTime.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// DataEventRecoveryInfoRet
	/// </summary>
	public class DataEventRecoveryInfoRet 
		: IDataEventRecoveryInfoRet
	{

		//
		// constructors
		//
		internal DataEventRecoveryInfoRet( bool init )
		{
			// A field left null by FromXml is skipped.
			if (false == init)
			{
				return;
			}
			// With init true both fields exist, so the getters never return null for an object
			// built this way.
			_subscriberID = new QBGUIDType(true);
			_dataEventRecoveryTime = new QBDateTimeType(true);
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

		[XmlElement("DataEventRecoveryTime")] 
		public IQBDateTimeType DataEventRecoveryTime
		{
			get
			{
				return _dataEventRecoveryTime;
			}
		}
		QBDateTimeType _dataEventRecoveryTime;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(DataEventRecoveryInfoRet) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{
			if (_subscriberID != null && _subscriberID.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "SubscriberID" ); 
				String value = _subscriberID.ToXmlString();
				if ( null != value )
				{
					// A null ToXmlString leaves the element empty but still appended.
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (_dataEventRecoveryTime != null && _dataEventRecoveryTime.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "DataEventRecoveryTime" ); 
				String value = _dataEventRecoveryTime.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

		} // ToXml

		//
		// Static Methods
		//
		internal static DataEventRecoveryInfoRet FromXml( XmlNode node )
		{
			DataEventRecoveryInfoRet res = new DataEventRecoveryInfoRet(false);


			// element
			XmlElement iu = node[ "SubscriberID" ];
			// The indexer picks the first SubscriberID child and ignores later duplicates; the raw
			// text goes to SetAsString.
			if ( null != iu )
			{
				res._subscriberID = new QBGUIDType(false);
				res._subscriberID.SetAsString(iu.InnerText);
			}

			// element
			XmlElement iv = node[ "DataEventRecoveryTime" ];
			if ( null != iv )
			{
				res._dataEventRecoveryTime = new QBDateTimeType(false);
				res._dataEventRecoveryTime.SetAsString(iv.InnerText);
			}

			return res;

		} // FromXml

	}


}
