/*
 * A typed list of vendor records; Append creates a fully initialised record, adds it to the list
 * and returns it for the caller to fill.
 */
namespace Ability.QbfcNet.QbfcNet13
{


public class VendorRetList : QBBaseListType<IVendorRet>, IVendorRetList
{
  private ObjectType _type = new ObjectType(typeof(VendorRetList));

  internal VendorRetList(bool init)
  {
  }

  
  public override IObjectType Type
  {
    get { return _type; }
  }

  public override IVendorRet Append()
  {
    var obj = new VendorRet(true);
    Add(obj);
    return obj;
  }
}

}
