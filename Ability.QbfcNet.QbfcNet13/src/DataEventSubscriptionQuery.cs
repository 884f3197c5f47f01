using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataEventSubscriptionQuery aggregate element.</summary>
	public class DataEventSubscriptionQuery : IDataEventSubscriptionQuery
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ObjectType _type = new ObjectType(typeof(DataEventSubscriptionQuery));

		/// <summary>
		/// Null after FromXml when the query held no SubscriberID; ToXml then writes no SubscriberID.
		/// </summary>
		QBGUIDType _subscriberID;

		internal DataEventSubscriptionQuery(bool init)
		{
			if (!init) return;

			_subscriberID = new QBGUIDType(true);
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

		/// <summary>
		/// Writes SubscriberID only when a value was set, so an unset query produces no child
		/// elements.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if ( _subscriberID != null && _subscriberID.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("SubscriberID");
				string val = _subscriberID.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

		}

		internal static DataEventSubscriptionQuery FromXml(XmlNode node)
		{
			DataEventSubscriptionQuery item = new DataEventSubscriptionQuery(false);
			XmlNode tempAttr = null;

			// Only the first SubscriberID child is read.
			XmlElement subscriberID = node["SubscriberID"];
			if ( subscriberID != null )
			{
				tempAttr = subscriberID;
				item._subscriberID = new QBGUIDType(false);
				item._subscriberID.SetAsString(tempAttr.InnerText);
			}

			return item;
		}

	}
}
