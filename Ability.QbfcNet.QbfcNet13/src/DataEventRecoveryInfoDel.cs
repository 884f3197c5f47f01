/*
 * Holds the subscriber ID of a data event recovery delete request and converts it to and from a
 * single SubscriberID element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class DataEventRecoveryInfoDel : IDataEventRecoveryInfoDel, IQBBase
	{
		private QBGUIDType _subscriberID;
		private ObjectType _type = new ObjectType(typeof(DataEventRecoveryInfoDel));
		/// <summary>
		/// With init false, used by FromXml, _subscriberID stays null until a SubscriberID element
		/// is read.
		/// </summary>
		internal DataEventRecoveryInfoDel(bool init)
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
			// The element is omitted when no ID was set. A field left null by FromXml is
			// skipped.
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
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static DataEventRecoveryInfoDel FromXml(XmlNode node)
		{
			DataEventRecoveryInfoDel obj = new DataEventRecoveryInfoDel(false);
			XmlElement subscriberIDNode = node["SubscriberID"];
			{
				XmlNode subscriberIDNodeObj = subscriberIDNode;
				if (subscriberIDNode != null)
				{
					obj._subscriberID = new QBGUIDType(false);
					// The element's text goes to SetAsString unchanged. Only the first
					// SubscriberID child is read.
					obj._subscriberID.SetAsString(subscriberIDNodeObj.InnerText);
				}
			}
			return obj;
		}
	}
}
