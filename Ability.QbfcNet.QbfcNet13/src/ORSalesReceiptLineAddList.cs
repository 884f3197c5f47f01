using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// List of sales receipt line add choices; Append is the only shown way to add and it always
  /// builds with init true.
  /// </summary>
  public class ORSalesReceiptLineAddList : QBBaseListType<IORSalesReceiptLineAdd>, IORSalesReceiptLineAddList
  {
    ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineAddList));

	internal ORSalesReceiptLineAddList(bool init) 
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
	public override IORSalesReceiptLineAdd Append()
	{
		// Built with init true, so all choice fields exist for the caller to set.
		ORSalesReceiptLineAdd newObj = new ORSalesReceiptLineAdd(true);
		// Add it in the underlying List class 
		this.Add(newObj);		
		return newObj;
	}

  }
}
