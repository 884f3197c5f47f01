/*
 * Pairs a list type enum with a list ID and maps them to sibling ListType and ListID elements,
 * with no wrapper of its own. ORCurrentWindow reads it from the same node it tests for those names
 * and writes it straight into its own parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ListTypeID:IListTypeID
	{
		private QBENListTypeType _listType;
		private QBIDType _listID;

		private ObjectType _type = new ObjectType(typeof(ListTypeID));

		/// <summary>
		/// init true creates both values unset; init false leaves them null.
		/// </summary>
		internal ListTypeID(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_listType = new QBENListTypeType(true);
			_listID = new QBIDType(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("ListType")]
		public IQBENListTypeType ListType
		{
			get { return _listType; }
		}

		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		/// <summary>
		/// Each value is written only when non-null and IsSet(), with ListType first.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_listType != null && _listType.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("ListType");
				string _value = _listType.ToXmlString();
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
		}

		/// <summary>
		/// A missing element leaves its field null; if both are missing the result holds no values
		/// and writes nothing.
		/// </summary>
		internal static ListTypeID FromXml(XmlNode node)
		{
			ListTypeID newListTypeID = new ListTypeID(false);
			XmlNode xmlListType  = node["ListType"];
			if (xmlListType != null)
			{
				newListTypeID._listType = new QBENListTypeType(false);
				newListTypeID._listType.SetAsString(xmlListType.InnerText);
			}
			XmlNode xmlListID  = node["ListID"];
			if (xmlListID != null)
			{
				newListTypeID._listID = new QBIDType(false);
				newListTypeID._listID.SetAsString(xmlListID.InnerText);
			}
			return newListTypeID;
		}
	}
}
