/*
 * Holds the settings for a bar code value, one string field and two flag fields, and converts them
 * to and from child elements of the same names. FromXml fills a field only when its element is
 * present. ToXml writes back only fields that are non-null and report IsSet, in the order
 * BarCodeValue, AssignEvenIfUsed, AllowOverride.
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
	public class BarCode : IBarCode, IQBBase
	{
		private QBStringType _barCodeValue;

		private QBBoolType _assignEvenIfUsed;

		private QBBoolType _allowOverride;

		private ObjectType _type = new ObjectType(typeof(BarCode));

		public IObjectType Type => _type;

		[XmlElement("BarCodeValue")]
		public IQBStringType BarCodeValue => _barCodeValue;

		[XmlElement("AssignEvenIfUsed")]
		public IQBBoolType AssignEvenIfUsed => _assignEvenIfUsed;

		[XmlElement("AllowOverride")]
		public IQBBoolType AllowOverride => _allowOverride;

		/// <summary>
		/// With init true, each field gets an empty wrapper; with init false, all fields stay null
		/// for FromXml to fill.
		/// </summary>
		internal BarCode(bool init)
		{
			if (init)
			{
				_barCodeValue = new QBStringType(init: true);
				_assignEvenIfUsed = new QBBoolType(init: true);
				_allowOverride = new QBBoolType(init: true);
			}
		}

		internal void ToXml(XmlNode parent)
		{
			// A set field whose ToXmlString returns null still produces an element, just with no
			// text.
			if (_barCodeValue != null && _barCodeValue.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("BarCodeValue");
				string text = _barCodeValue.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
			if (_assignEvenIfUsed != null && _assignEvenIfUsed.IsSet())
			{
				XmlElement xmlElement2 = parent.OwnerDocument.CreateElement("AssignEvenIfUsed");
				string text2 = _assignEvenIfUsed.ToXmlString();
				if (text2 != null)
				{
					xmlElement2.InnerText = text2;
				}
				parent.AppendChild(xmlElement2);
			}
			if (_allowOverride != null && _allowOverride.IsSet())
			{
				XmlElement xmlElement3 = parent.OwnerDocument.CreateElement("AllowOverride");
				string text3 = _allowOverride.ToXmlString();
				if (text3 != null)
				{
					xmlElement3.InnerText = text3;
				}
				parent.AppendChild(xmlElement3);
			}
		}

		internal static BarCode FromXml(XmlNode node)
		{
			BarCode barCode = new BarCode(init: false);
			// node[name] takes the first matching child element. A missing element leaves the
			// field null, so a later ToXml omits it.
			if (node["BarCodeValue"] is XmlNode xmlNode)
			{
				barCode._barCodeValue = new QBStringType(init: false);
				barCode._barCodeValue.SetAsString(xmlNode.InnerText);
			}
			if (node["AssignEvenIfUsed"] is XmlNode xmlNode2)
			{
				barCode._assignEvenIfUsed = new QBBoolType(init: false);
				barCode._assignEvenIfUsed.SetAsString(xmlNode2.InnerText);
			}
			if (node["AllowOverride"] is XmlNode xmlNode3)
			{
				barCode._allowOverride = new QBBoolType(init: false);
				barCode._allowOverride.SetAsString(xmlNode3.InnerText);
			}
			return barCode;
		}
	}
}
