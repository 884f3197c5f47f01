using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSalesReceiptLineRetList : QBBaseListType<IORSalesReceiptLineRet>, IORSalesReceiptLineRetList
  {
    ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineRetList));

	internal ORSalesReceiptLineRetList(bool init) 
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
	public override IORSalesReceiptLineRet Append()
	{
		ORSalesReceiptLineRet newObj = new ORSalesReceiptLineRet(true);
		// Add it in the underlying List class 
		this.Add(newObj);		
		return newObj;
	}

  }
}
