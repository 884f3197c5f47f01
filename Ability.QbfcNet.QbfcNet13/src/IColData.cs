namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Column data entry: colID, a string value and a dataType enum.
  /// </summary>
  public interface IColData : IQBBase
  {
    IQBIntType colID { get; }
    IQBStringType value { get; }
    IQBENdataTypeType dataType { get;}
  }
}
