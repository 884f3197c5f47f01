using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// List of sales order line return choices; Append adds a new item built with init true.
  /// </summary>
  public class ORSalesOrderLineRetList : QBBaseListType<IORSalesOrderLineRet>, IORSalesOrderLineRetList
  {
    ObjectType _type = new ObjectType(typeof(ORSalesOrderLineRetList));

	internal ORSalesOrderLineRetList(bool init) 
	{
	}
  
    public override IObjectType Type
    {
      get
      {
        return _type;
      }
    }

	// To add a new item to this list
	public override IORSalesOrderLineRet Append()
	{
		// Built with init true, so both choice fields are present before the caller picks one.
		ORSalesOrderLineRet newObj = new ORSalesOrderLineRet(true);
		// Add it in the underlying List class 
		this.Add(newObj);		
		return newObj;
	}

  }
}
