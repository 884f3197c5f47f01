namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Exposes only MaxCapacity, an integer wrapper, for billing rates.
  /// </summary>
  public interface IBillingRateMetaData : IQBBase
  {
    IQBIntType MaxCapacity { get; }
  }
}
