/*
 * Holds a unit's Name and Abbreviation as string wrappers and maps them to child elements of the
 * same names. FromXml creates each field only if its element exists. ToXml writes Name, then
 * Abbreviation, skipping any field that is null or not set.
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
	public class BaseUnit : IBaseUnit, IQBBase
	{
		private QBStringType _name;

		private QBStringType _abbreviation;

		private ObjectType _type = new ObjectType(typeof(BaseUnit));

		public IObjectType Type => _type;

		[XmlElement("Name")]
		public IQBStringType Name => _name;

		[XmlElement("Abbreviation")]
		public IQBStringType Abbreviation => _abbreviation;

		/// <summary>
		/// With init true, both fields get empty wrappers; with init false, they stay null until
		/// FromXml fills them.
		/// </summary>
		internal BaseUnit(bool init)
		{
			if (init)
			{
				_name = new QBStringType(init: true);
				_abbreviation = new QBStringType(init: true);
			}
		}

		internal void ToXml(XmlNode parent)
		{
			if (_name != null && _name.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("Name");
				string text = _name.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
			// Nothing here requires both values, so an Abbreviation without a Name is written on
			// its own.
			if (_abbreviation != null && _abbreviation.IsSet())
			{
				XmlElement xmlElement2 = parent.OwnerDocument.CreateElement("Abbreviation");
				string text2 = _abbreviation.ToXmlString();
				if (text2 != null)
				{
					xmlElement2.InnerText = text2;
				}
				parent.AppendChild(xmlElement2);
			}
		}

		internal static BaseUnit FromXml(XmlNode node)
		{
			BaseUnit baseUnit = new BaseUnit(init: false);
			if (node["Name"] is XmlNode xmlNode)
			{
				baseUnit._name = new QBStringType(init: false);
				baseUnit._name.SetAsString(xmlNode.InnerText);
			}
			if (node["Abbreviation"] is XmlNode xmlNode2)
			{
				baseUnit._abbreviation = new QBStringType(init: false);
				baseUnit._abbreviation.SetAsString(xmlNode2.InnerText);
			}
			return baseUnit;
		}
	}
}
