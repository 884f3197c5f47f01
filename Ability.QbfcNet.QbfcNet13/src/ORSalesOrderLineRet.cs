/*
 * Holds one sales order line read back from XML, which is either a plain line or a group line.
 * FromXml chooses the branch from the name of the element it is given and records that choice in
 * _orType. ToXml writes each non-null branch back as a named child element of the parent. Objects
 * made with init true have both branches built, while FromXml leaves the unmatched branch null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSalesOrderLineRet : IORSalesOrderLineRet    
  {
    ObjectType _type = new ObjectType(typeof(ORSalesOrderLineRet));
    // Choices
    SalesOrderLineRet _salesOrderLineRet;    
    SalesOrderLineGroupRet _salesOrderLineGroupRet;    
    // Choice settings
    ENORSalesOrderLineRet _orType;    

	internal ORSalesOrderLineRet(bool init) 
	{
		// With init false both branches stay null, so FromXml can fill just the one branch it
		// finds.
		if(!init) { return; }
		_salesOrderLineRet = new SalesOrderLineRet(init);
		_salesOrderLineGroupRet = new SalesOrderLineGroupRet(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("SalesOrderLineRet")]
		public ISalesOrderLineRet SalesOrderLineRet
		{
			get
			{
				return _salesOrderLineRet;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("SalesOrderLineGroupRet")]
		public ISalesOrderLineGroupRet SalesOrderLineGroupRet
		{
			get
			{
				return _salesOrderLineGroupRet;
			} 
		}

		public virtual ENORSalesOrderLineRet ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			if (_salesOrderLineRet != null  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("SalesOrderLineRet");
				_salesOrderLineRet.ToXml(childNode);
				// The wrapper is appended only if the branch wrote children into it, so an empty
				// branch leaves no element at all.
				if(childNode.HasChildNodes)
				{
					parent.AppendChild(childNode);
				}
			
			}
			if (_salesOrderLineGroupRet != null  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("SalesOrderLineGroupRet");
				_salesOrderLineGroupRet.ToXml(childNode);
				if(childNode.HasChildNodes)
				{
					parent.AppendChild(childNode);
				}
			
			}
		}
	/// <summary>
	/// Takes the choice element itself, not its parent; a node with neither name yields an object
	/// with both branches null and _orType at its enum default.
	/// </summary>
	internal static ORSalesOrderLineRet FromXml(XmlNode node)
		{
			ORSalesOrderLineRet obj = new ORSalesOrderLineRet(init:false);

			if(node.Name == "SalesOrderLineRet") {
				obj._salesOrderLineRet = Ability.QbfcNet.QbfcNet13.SalesOrderLineRet.FromXml(node);
				obj._orType = ENORSalesOrderLineRet.orsolrSalesOrderLineRet;
			}
			if(node.Name == "SalesOrderLineGroupRet") {
				obj._salesOrderLineGroupRet = Ability.QbfcNet.QbfcNet13.SalesOrderLineGroupRet.FromXml(node);
				obj._orType = ENORSalesOrderLineRet.orsolrSalesOrderLineGroupRet;
			}

			return obj;
		}



  }
}
