/*
 * List of modify item lines whose Append creates an initialized ItemLineMod, adds it, and returns
 * it for the caller to fill.
 */
using System;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemLineModList : QBBaseListType<IItemLineMod>, IItemLineModList, IQBBaseListType<IItemLineMod>, IList<IItemLineMod>, ICollection<IItemLineMod>, IEnumerable<IItemLineMod>, System.Collections.IEnumerable, IQBBase
  {
    private ObjectType _type = new ObjectType(typeof(ItemLineModList));

    /// <summary>
    /// The init flag is not used here.
    /// </summary>
    internal ItemLineModList(bool init) : base()
    {
    }

	
	public override IObjectType Type
	{
		get { return _type; }
	}

	
	public override IItemLineMod Append()
    {
      ItemLineMod newItemLineMod = new ItemLineMod(true);
      Add(newItemLineMod);
      return newItemLineMod;
    }

  }
}
