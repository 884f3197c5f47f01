/*
 * Holds two enum lists, event types and operations, and turns each into a run of repeated child
 * elements and back. Each list entry becomes one element whose text comes from asString. Reading
 * feeds each element's InnerText into AddAsString, which parses it with fromString. Unlike the
 * scalar classes there is no IsSet check: a non-null list writes every entry it holds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ListEventSubscription:IListEventSubscription
	{
		private ENListEventTypeList _listEventTypeList;
		private ENListEventOperationList _listEventOperationList;

		private ObjectType _type = new ObjectType(typeof(ListEventSubscription));

		internal ListEventSubscription(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_listEventTypeList = new ENListEventTypeList(true);
			_listEventOperationList = new ENListEventOperationList(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("ListEventType")]
		public IENListEventTypeList ListEventTypeList
		{
			get { return _listEventTypeList; }
		}

		[System.Xml.Serialization.XmlElement("ListEventOperation")]
		public IENListEventOperationList ListEventOperationList
		{
			get { return _listEventOperationList; }
		}

		/// <summary>
		/// All ListEventType elements are written before any ListEventOperation element, regardless
		/// of input order.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_listEventTypeList != null)
			{
				foreach (ENListEventType enVal in _listEventTypeList)
				{
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("ListEventType");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENListEventTypeType.asString(enVal)));
				}
			}
			if (_listEventOperationList != null)
			{
				foreach (ENListEventOperation enVal in _listEventOperationList)
				{
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("ListEventOperation");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENListEventOperationType.asString(enVal)));
				}
			}
		}

		internal static ListEventSubscription FromXml(XmlNode node)
		{
			ListEventSubscription ret = new ListEventSubscription(false);
			// SelectNodes returns direct children named ListEventType in document order, so list
			// order matches input order.
			XmlNodeList listEventTypeList = node.SelectNodes("ListEventType");
			// Without a match the list field stays null, and the property then returns null
			// instead of a list.
			if (listEventTypeList != null && listEventTypeList.Count > 0)
			{
				ret._listEventTypeList = new ENListEventTypeList(false);
				foreach (XmlNode xmlEnVal in listEventTypeList)
				{
					ret._listEventTypeList.AddAsString(xmlEnVal.InnerText);
				}
			}

			XmlNodeList listEventOperationList = node.SelectNodes("ListEventOperation");
			if (listEventOperationList != null && listEventOperationList.Count > 0)
			{
				ret._listEventOperationList = new ENListEventOperationList(false);
				foreach (XmlNode xmlEnVal in listEventOperationList)
				{
					ret._listEventOperationList.AddAsString(xmlEnVal.InnerText);
				}
			}

			return ret;
		}
	}
}
