/*
 * Holds one sales receipt line read back from XML as either a single line or a group line. FromXml
 * decides the branch by matching the given element's name and stores the decision in _orType.
 * ToXml wraps each non-null branch in an element named for it and keeps the wrapper only if
 * something was written inside. The init flag decides whether both branches are pre-built or left
 * null for FromXml to fill.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSalesReceiptLineRet : IORSalesReceiptLineRet    
  {
    ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineRet));
    // Choices
    SalesReceiptLineRet _salesReceiptLineRet;    
    SalesReceiptLineGroupRet _salesReceiptLineGroupRet;    
    // Choice settings
    ENORSalesReceiptLineRet _orType;    

	internal ORSalesReceiptLineRet(bool init) 
	{
		if(!init) { return; }
		_salesReceiptLineRet = new SalesReceiptLineRet(init);
		_salesReceiptLineGroupRet = new SalesReceiptLineGroupRet(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("SalesReceiptLineRet")]
		public ISalesReceiptLineRet SalesReceiptLineRet
		{
			get
			{
				return _salesReceiptLineRet;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("SalesReceiptLineGroupRet")]
		public ISalesReceiptLineGroupRet SalesReceiptLineGroupRet
		{
			get
			{
				return _salesReceiptLineGroupRet;
			} 
		}

		/// <summary>
		/// _orType is set only inside FromXml, so objects built through the constructor report the
		/// enum's default value here.
		/// </summary>
		public virtual ENORSalesReceiptLineRet ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			if (_salesReceiptLineRet != null  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("SalesReceiptLineRet");
				_salesReceiptLineRet.ToXml(childNode);
				// Dropping childless wrappers means a branch with nothing set produces no output.
				if(childNode.HasChildNodes)
				{
					parent.AppendChild(childNode);
				}
			
			}
			if (_salesReceiptLineGroupRet != null  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("SalesReceiptLineGroupRet");
				_salesReceiptLineGroupRet.ToXml(childNode);
				if(childNode.HasChildNodes)
				{
					parent.AppendChild(childNode);
				}
			
			}
		}
	/// <summary>
	/// At most one test can match because the two names differ; an unknown name returns an object
	/// with both branches null.
	/// </summary>
	internal static ORSalesReceiptLineRet FromXml(XmlNode node)
		{
			ORSalesReceiptLineRet obj = new ORSalesReceiptLineRet(init:false);

			if(node.Name == "SalesReceiptLineRet") {
				obj._salesReceiptLineRet = Ability.QbfcNet.QbfcNet13.SalesReceiptLineRet.FromXml(node);
				obj._orType = ENORSalesReceiptLineRet.orsrlrSalesReceiptLineRet;
			}
			if(node.Name == "SalesReceiptLineGroupRet") {
				obj._salesReceiptLineGroupRet = Ability.QbfcNet.QbfcNet13.SalesReceiptLineGroupRet.FromXml(node);
				obj._orType = ENORSalesReceiptLineRet.orsrlrSalesReceiptLineGroupRet;
			}

			return obj;
		}



  }
}
