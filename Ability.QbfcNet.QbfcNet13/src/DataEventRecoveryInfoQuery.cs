/*
 * Holds the subscriber ID of a data event recovery query and converts it to and from a
 * SubscriberID element. FromXml fills the field only when that element exists.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class DataEventRecoveryInfoQuery : IDataEventRecoveryInfoQuery, IQBBase
	{
		private QBGUIDType _subscriberID;
		private ObjectType _type = new ObjectType(typeof(DataEventRecoveryInfoQuery));
		internal DataEventRecoveryInfoQuery(bool init)
		{
			if (!init)
			{
				return;
			}
			_subscriberID = new QBGUIDType(true);
		}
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
		internal void ToXml(XmlNode parent)
		{
			// The SubscriberID element is written only when an ID was set. A field left null
			// by FromXml is skipped.
			if (_subscriberID != null && _subscriberID.IsSet())
			{
				XmlElement subscriberIDNode = parent.OwnerDocument.CreateElement("SubscriberID");
				{
					string val = _subscriberID.ToXmlString();
					if (val != null)
					{
						subscriberIDNode.InnerText = val;
					}
				}
				parent.AppendChild(subscriberIDNode);
			}
		}
		/// <summary>
		/// Builds with init false. A missing SubscriberID leaves the field null, and ToXml then
		/// skips it.
		/// </summary>
		internal static DataEventRecoveryInfoQuery FromXml(XmlNode node)
		{
			DataEventRecoveryInfoQuery obj = new DataEventRecoveryInfoQuery(false);
			XmlElement subscriberIDNode = node["SubscriberID"];
			{
				XmlNode subscriberIDNodeObj = subscriberIDNode;
				if (subscriberIDNode != null)
				{
					obj._subscriberID = new QBGUIDType(false);
					obj._subscriberID.SetAsString(subscriberIDNodeObj.InnerText);
				}
			}
			return obj;
		}
	}
}
