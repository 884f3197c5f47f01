namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Holds one returned result entirely through the ORBillToPayRet property.
  /// </summary>
  public interface IBillToPayRet : IQBBase
  {
    IORBillToPayRet ORBillToPayRet { get;}
  }
}
