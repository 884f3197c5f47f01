namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Holds a single ORClassFilter member for class queries.
  /// </summary>
  public interface IClassFilter : IQBBase
  {
    IORClassFilter ORClassFilter { get; }
  }
}
