/*
 * Holds the tax part of a returned sales tax line, given as either an amount or a rate percent.
 * FromXml looks for each as a direct child element and records the last one found in _orType.
 * ToXml reverses this, emitting a text element for each field that has been set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSalesTaxLineRet : IORSalesTaxLineRet    
  {
    ObjectType _type = new ObjectType(typeof(ORSalesTaxLineRet));
    // Choices
    QBAmountType _amount;    
    QBPercentType _ratePercent;    
    // Choice settings
    ENORSalesTaxLineRet _orType;    

	/// <summary>
	/// A field left null by FromXml is skipped.
	/// </summary>
	internal ORSalesTaxLineRet(bool init) 
	{
		if(!init) { return; }
		_amount = new QBAmountType(init);
		_ratePercent = new QBPercentType(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("Amount")]
		public IQBAmountType Amount
		{
			get
			{
				return _amount;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("RatePercent")]
		public IQBPercentType RatePercent
		{
			get
			{
				return _ratePercent;
			} 
		}

		public virtual ENORSalesTaxLineRet ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// Fields never set are skipped entirely; the element name matches the one FromXml
			// looks for, so output can be read back.
			if ( _amount != null && _amount.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("Amount");
				string val1 = _amount.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
			if ( _ratePercent != null && _ratePercent.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("RatePercent");
				string val1 = _ratePercent.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
		}
	internal static ORSalesTaxLineRet FromXml(XmlNode node)
		{
			ORSalesTaxLineRet obj = new ORSalesTaxLineRet(init:false);

			// The indexer returns the first child element named Amount; any later Amount siblings
			// are ignored.
			XmlNode amount = node["Amount"];
			if(amount != null)  {
				obj._amount = new QBAmountType(init:false);
				obj._amount.SetAsString(amount.InnerText);
				obj._orType = ENORSalesTaxLineRet.orstlrAmount;
			}
			XmlNode ratePercent = node["RatePercent"];
			if(ratePercent != null)  {
				obj._ratePercent = new QBPercentType(init:false);
				obj._ratePercent.SetAsString(ratePercent.InnerText);
				// When both children are present both values are kept and _orType ends on
				// orstlrRatePercent, since this test runs second.
				obj._orType = ENORSalesTaxLineRet.orstlrRatePercent;
			}

			return obj;
		}



  }
}
