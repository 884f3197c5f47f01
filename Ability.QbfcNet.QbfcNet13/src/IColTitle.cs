namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// One column title: a titleRow number and its string value.
  /// </summary>
  public interface IColTitle : IQBBase
  {
    IQBIntType titleRow { get; }
    IQBStringType value { get; }
  }
}
