namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Exposes only MaxCapacity for classes, as IBillingRateMetaData does for billing rates.
  /// </summary>
  public interface IClassMetaData : IQBBase
  {
    IQBIntType MaxCapacity {get;}
  }
}
