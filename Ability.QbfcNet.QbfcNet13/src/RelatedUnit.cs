/*
 * Represents a related unit with a name, an abbreviation and a conversion ratio, and converts it
 * to and from XML child elements with those same names. FromXml creates a wrapper only for each
 * element present, and ToXml writes only wrappers that are non-null and set, always in the order
 * Name, Abbreviation, ConversionRatio. The ratio is held in a QBPriceType, so its text form comes
 * from that type's ToXmlString.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RelatedUnit : IRelatedUnit
	{
		private QBStringType _name;
		private QBStringType _abbreviation;
		private QBPriceType _conversionRatio;
		private ObjectType _type = new ObjectType(typeof(RelatedUnit));
		
		/// <summary>
		/// With init false all three fields stay null, so FromXml can leave absent elements null.
		/// </summary>
		internal RelatedUnit(bool init)
		{
			if (!init) 
				return;
			_name = new QBStringType(true);
			_abbreviation = new QBStringType(true);
			_conversionRatio = new QBPriceType(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IRelatedUnit Members
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get{ return _name; }
		}

		[XmlElement("Abbreviation")]
		public IQBStringType Abbreviation
		{
			get{ return _abbreviation; }
		}

		[XmlElement("ConversionRatio")]
		public IQBPriceType ConversionRatio
		{
			get{ return _conversionRatio; }
		}
		#endregion
		
		/// <summary>
		/// Each set field becomes one child of parent; parent must belong to a document because
		/// elements are created through its OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_name != null && _name.IsSet())
			{
				XmlElement elemName = parent.OwnerDocument.CreateElement("Name");
				// macro does not get parsed for this type
				string valName = _name.ToXmlString();
				// A null string still leaves an empty element appended.
				if(null != valName)
					elemName.InnerText = valName;
				parent.AppendChild(elemName);
			}
			
			if(_abbreviation != null && _abbreviation.IsSet())
			{
				XmlElement elemAbbreviation = parent.OwnerDocument.CreateElement("Abbreviation");
				// macro does not get parsed for this type
				string valAbbreviation = _abbreviation.ToXmlString();
				if(null != valAbbreviation)
					elemAbbreviation.InnerText = valAbbreviation;
				parent.AppendChild(elemAbbreviation);
			}
			
			if(_conversionRatio != null && _conversionRatio.IsSet())
			{
				XmlElement elemConversionRatio = parent.OwnerDocument.CreateElement("ConversionRatio");
				// macro does not get parsed for this type
				string valConversionRatio = _conversionRatio.ToXmlString();
				if(null != valConversionRatio)
					elemConversionRatio.InnerText = valConversionRatio;
				parent.AppendChild(elemConversionRatio);
			}
		}
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static RelatedUnit FromXml(XmlNode node)
		{
			RelatedUnit val = new RelatedUnit(false);
			
			// The first Name child is used if there are several; other children of node are
			// ignored.
			XmlElement elemName = node["Name"];
			if(null != elemName)
			{
				val._name = new QBStringType(false);
				val._name.SetAsString(elemName.InnerText);
			}
			
			XmlElement elemAbbreviation = node["Abbreviation"];
			if(null != elemAbbreviation)
			{
				val._abbreviation = new QBStringType(false);
				val._abbreviation.SetAsString(elemAbbreviation.InnerText);
			}
			
			XmlElement elemConversionRatio = node["ConversionRatio"];
			if(null != elemConversionRatio)
			{
				val._conversionRatio = new QBPriceType(false);
				// The ratio's raw text is handed to QBPriceType unchanged; parsing it is up to
				// that type.
				val._conversionRatio.SetAsString(elemConversionRatio.InnerText);
			}
			
			// Example: a node with only Name yields an object whose Abbreviation and
			// ConversionRatio are null, and ToXml then writes only Name.
			return val;
		}
	}
}
