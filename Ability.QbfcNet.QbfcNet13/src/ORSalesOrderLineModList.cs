using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// List of sales order line modification choices; Append is the only shown way to add an item and
  /// it always builds the item with init true.
  /// </summary>
  public class ORSalesOrderLineModList : QBBaseListType<IORSalesOrderLineMod>, IORSalesOrderLineModList
  {
    ObjectType _type = new ObjectType(typeof(ORSalesOrderLineModList));

	internal ORSalesOrderLineModList(bool init) 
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
	public override IORSalesOrderLineMod Append()
	{
		// Built with init true so every choice field exists and the caller can fill one in right
		// away.
		ORSalesOrderLineMod newObj = new ORSalesOrderLineMod(true);
		// Add it in the underlying List class 
		this.Add(newObj);		
		return newObj;
	}

  }
}
