using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// List of sales receipt line modification choices; Append always adds an item built with init
  /// true.
  /// </summary>
  public class ORSalesReceiptLineModList : QBBaseListType<IORSalesReceiptLineMod>, IORSalesReceiptLineModList
  {
    ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineModList));

	internal ORSalesReceiptLineModList(bool init) 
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
	public override IORSalesReceiptLineMod Append()
	{
		// Built with init true, so all choice fields exist for the caller to set.
		ORSalesReceiptLineMod newObj = new ORSalesReceiptLineMod(true);
		// Add it in the underlying List class 
		this.Add(newObj);		
		return newObj;
	}

  }
}
