/*
 * A list of returned sales tax items whose Append creates an initialized ItemSalesTaxRet, adds it
 * to the list, and returns it for the caller to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemSalesTaxRetList : QBBaseListType<IItemSalesTaxRet>, IItemSalesTaxRetList
  {
    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxRetList));
    internal ItemSalesTaxRetList(bool init)
    {
    }


    public override IObjectType Type { get { return _type; } }


    #region QBFC like Methods

    public override IItemSalesTaxRet Append()
    {
      ItemSalesTaxRet newElement = new ItemSalesTaxRet(true);
      Add(newElement);
      return newElement;
    }

    #endregion
  }
}
