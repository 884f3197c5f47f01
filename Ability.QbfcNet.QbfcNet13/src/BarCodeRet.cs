/*
 * Holds three values, ListType, ListID and FullName, and copies them between wrapper fields and
 * child elements of the same names. FromXml starts from an instance whose fields are null and
 * creates a wrapper only for each element it finds. ToXml writes the fields back in a fixed order,
 * skipping any that are null or not set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BarCodeRet : IBarCodeRet, IQBBase
	{
		/// <summary>
		/// An enumerated wrapper, read and written through SetAsString and ToXmlString exactly like
		/// the two other fields.
		/// </summary>
		private QBENListTypeType _listType;

		private QBIDType _listID;

		private QBStringType _fullName;

		private ObjectType _type = new ObjectType(typeof(BarCodeRet));

		public IObjectType Type => _type;

		[XmlElement("ListType")]
		public IQBENListTypeType ListType => _listType;

		[XmlElement("ListID")]
		public IQBIDType ListID => _listID;

		[XmlElement("FullName")]
		public IQBStringType FullName => _fullName;

		internal BarCodeRet(bool init)
		{
			if (init)
			{
				_listType = new QBENListTypeType(init: true);
				_listID = new QBIDType(init: true);
				_fullName = new QBStringType(init: true);
			}
		}

		internal void ToXml(XmlNode parent)
		{
			// The order of these three blocks fixes the order of the written elements: ListType,
			// then ListID, then FullName.
			if (_listType != null && _listType.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("ListType");
				string text = _listType.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
			if (_listID != null && _listID.IsSet())
			{
				XmlElement xmlElement2 = parent.OwnerDocument.CreateElement("ListID");
				string text2 = _listID.ToXmlString();
				if (text2 != null)
				{
					xmlElement2.InnerText = text2;
				}
				parent.AppendChild(xmlElement2);
			}
			if (_fullName != null && _fullName.IsSet())
			{
				XmlElement xmlElement3 = parent.OwnerDocument.CreateElement("FullName");
				string text3 = _fullName.ToXmlString();
				if (text3 != null)
				{
					xmlElement3.InnerText = text3;
				}
				parent.AppendChild(xmlElement3);
			}
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static BarCodeRet FromXml(XmlNode node)
		{
			BarCodeRet barCodeRet = new BarCodeRet(init: false);
			// Elements are found by name, so FromXml accepts them in any order; an absent element
			// leaves its field null.
			if (node["ListType"] is XmlNode xmlNode)
			{
				barCodeRet._listType = new QBENListTypeType(init: false);
				barCodeRet._listType.SetAsString(xmlNode.InnerText);
			}
			if (node["ListID"] is XmlNode xmlNode2)
			{
				barCodeRet._listID = new QBIDType(init: false);
				barCodeRet._listID.SetAsString(xmlNode2.InnerText);
			}
			if (node["FullName"] is XmlNode xmlNode3)
			{
				barCodeRet._fullName = new QBStringType(init: false);
				barCodeRet._fullName.SetAsString(xmlNode3.InnerText);
			}
			return barCodeRet;
		}
	}
}
