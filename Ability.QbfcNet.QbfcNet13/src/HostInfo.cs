/*
 * Holds four optional string values describing a host product (name, major and minor version,
 * country) and maps each to a same-named child element. FromXml creates a value only for an
 * element that is present and leaves the rest null. ToXml writes a value back only when it is
 * non-null and reports IsSet(). Values travel as text through SetAsString and ToXmlString.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class HostInfo:IHostInfo
	{
		private QBStringType _productName;
		private QBStringType _majorVersion;
		private QBStringType _minorVersion;
		private QBStringType _country;

		private ObjectType _type = new ObjectType(typeof(HostInfo));

		/// <summary>
		/// init true gives four unset value objects that callers fill through the properties; init
		/// false leaves them null for FromXml to fill.
		/// </summary>
		internal HostInfo(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_productName = new QBStringType(true);
			_majorVersion = new QBStringType(true);
			_minorVersion = new QBStringType(true);
			_country = new QBStringType(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("ProductName")]
		public IQBStringType ProductName
		{
			get { return _productName; }
		}

		[System.Xml.Serialization.XmlElement("MajorVersion")]
		public IQBStringType MajorVersion
		{
			get { return _majorVersion; }
		}

		[System.Xml.Serialization.XmlElement("MinorVersion")]
		public IQBStringType MinorVersion
		{
			get { return _minorVersion; }
		}

		[System.Xml.Serialization.XmlElement("Country")]
		public IQBStringType Country
		{
			get { return _country; }
		}

		/// <summary>
		/// Child elements are appended in the fixed order ProductName, MajorVersion, MinorVersion,
		/// Country, whatever order they were read in.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_productName != null && _productName.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("ProductName");
				string _value = _productName.ToXmlString();
				// If ToXmlString returns null the element is still appended, just with no text.
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_majorVersion != null && _majorVersion.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("MajorVersion");
				string _value = _majorVersion.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_minorVersion != null && _minorVersion.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("MinorVersion");
				string _value = _minorVersion.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_country != null && _country.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("Country");
				string _value = _country.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
		}

		/// <summary>
		/// A missing element is not an error; the matching property then returns null.
		/// </summary>
		internal static HostInfo FromXml(XmlNode node)
		{
			HostInfo newHostInfo = new HostInfo(false);
			// The indexer returns the first child element of that name, so any later duplicates
			// are ignored.
			XmlNode xmlProductName  = node["ProductName"];
			if (xmlProductName != null)
			{
				newHostInfo._productName = new QBStringType(false);
				newHostInfo._productName.SetAsString(xmlProductName.InnerText);
			}
			XmlNode xmlMajorVersion  = node["MajorVersion"];
			if (xmlMajorVersion != null)
			{
				newHostInfo._majorVersion = new QBStringType(false);
				newHostInfo._majorVersion.SetAsString(xmlMajorVersion.InnerText);
			}
			XmlNode xmlMinorVersion  = node["MinorVersion"];
			if (xmlMinorVersion != null)
			{
				newHostInfo._minorVersion = new QBStringType(false);
				newHostInfo._minorVersion.SetAsString(xmlMinorVersion.InnerText);
			}
			XmlNode xmlCountry  = node["Country"];
			if (xmlCountry != null)
			{
				newHostInfo._country = new QBStringType(false);
				newHostInfo._country.SetAsString(xmlCountry.InnerText);
			}
			return newHostInfo;
		}
	}
}
