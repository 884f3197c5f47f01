namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Pairs a percentage with an enum that names what the billing rate is adjusted relative to.
  /// </summary>
  public interface IBillingRateAdjustment : IQBBase
  {
    IQBPercentType AdjustPercentage { get; }
    IQBENAdjustBillingRateRelativeToType AdjustBillingRateRelativeTo { get; }
  }
}
