/*
 * A list of IListDeletedRet entries; Append creates an initialised ListDeletedRet, adds it at the
 * end and returns it for the caller to fill.
 */
using System;


namespace Ability.QbfcNet.QbfcNet13 {
public class ListDeletedRetList:QBBaseListType<
  IListDeletedRet>,IListDeletedRetList
{
  private ObjectType _type = new ObjectType(typeof(ListDeletedRetList));

  public override IObjectType Type
  {
    get { return _type;}
  }

  internal ListDeletedRetList(bool init):base (){
  }

  public override IListDeletedRet Append() {
    ListDeletedRet item = new ListDeletedRet(true);
    this.Add(item);
    return item;
  }
}
}
