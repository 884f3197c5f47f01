/*
 * Describes a single list-level change as four optional values: the event type, the operation, the
 * affected ID and an ID after merge. Each value maps to a same-named XML child element. Enum
 * values are parsed and printed through their QBEN...Type wrappers and IDs through QBIDType, all
 * via SetAsString and ToXmlString. FromXml creates a value only if its element was present, and
 * ToXml writes only non-null values that report IsSet(), in the fixed field order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ListEvent:IListEvent
	{
		private QBENListEventTypeType _listEventType;
		private QBENListEventOperationType _listEventOperation;
		private QBIDType _listID;
		private QBIDType _afterMergeListID;

		private ObjectType _type = new ObjectType(typeof(ListEvent));

		/// <summary>
		/// init false leaves every field null; FromXml depends on that so absent elements stay
		/// absent.
		/// </summary>
		internal ListEvent(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_listEventType = new QBENListEventTypeType(true);
			_listEventOperation = new QBENListEventOperationType(true);
			_listID = new QBIDType(true);
			_afterMergeListID = new QBIDType(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("ListEventType")]
		public IQBENListEventTypeType ListEventType
		{
			get { return _listEventType; }
		}

		[System.Xml.Serialization.XmlElement("ListEventOperation")]
		public IQBENListEventOperationType ListEventOperation
		{
			get { return _listEventOperation; }
		}

		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		[System.Xml.Serialization.XmlElement("AfterMergeListID")]
		public IQBIDType AfterMergeListID
		{
			get { return _afterMergeListID; }
		}

		/// <summary>
		/// Elements go straight under parent with no wrapping element, so the caller decides the
		/// enclosing element name.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_listEventType != null && _listEventType.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("ListEventType");
				string _value = _listEventType.ToXmlString();
				// A null string still yields an empty element rather than skipping it.
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_listEventOperation != null && _listEventOperation.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("ListEventOperation");
				string _value = _listEventOperation.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_listID != null && _listID.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("ListID");
				string _value = _listID.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_afterMergeListID != null && _afterMergeListID.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("AfterMergeListID");
				string _value = _afterMergeListID.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
		}

		/// <summary>
		/// No element order or value check happens here; the text goes straight to SetAsString, and
		/// handling of an unknown value is left to the wrapper type.
		/// </summary>
		internal static ListEvent FromXml(XmlNode node)
		{
			ListEvent newListEvent = new ListEvent(false);
			// Only the first matching child is read; repeated elements beyond the first are
			// dropped.
			XmlNode xmlListEventType  = node["ListEventType"];
			if (xmlListEventType != null)
			{
				newListEvent._listEventType = new QBENListEventTypeType(false);
				newListEvent._listEventType.SetAsString(xmlListEventType.InnerText);
			}
			XmlNode xmlListEventOperation  = node["ListEventOperation"];
			if (xmlListEventOperation != null)
			{
				newListEvent._listEventOperation = new QBENListEventOperationType(false);
				newListEvent._listEventOperation.SetAsString(xmlListEventOperation.InnerText);
			}
			XmlNode xmlListID  = node["ListID"];
			if (xmlListID != null)
			{
				newListEvent._listID = new QBIDType(false);
				newListEvent._listID.SetAsString(xmlListID.InnerText);
			}
			XmlNode xmlAfterMergeListID  = node["AfterMergeListID"];
			if (xmlAfterMergeListID != null)
			{
				newListEvent._afterMergeListID = new QBIDType(false);
				newListEvent._afterMergeListID.SetAsString(xmlAfterMergeListID.InnerText);
			}
			return newListEvent;
		}
	}
}
