/*
 * A typed list of vendor-type records; Append creates an initialised record, adds it to the end of
 * the list and returns it so the caller can fill it in.
 */
namespace Ability.QbfcNet.QbfcNet13
{


public class VendorTypeRetList : QBBaseListType<IVendorTypeRet>, IVendorTypeRetList
{
  private ObjectType _type = new ObjectType(typeof(VendorTypeRetList));

  internal VendorTypeRetList(bool init)
  {
  }

  
  public override IObjectType Type
  {
    get { return _type; }
  }

  public override IVendorTypeRet Append()
  {
    var obj = new VendorTypeRet(true);
    Add(obj);
    return obj;
  }
}

}
