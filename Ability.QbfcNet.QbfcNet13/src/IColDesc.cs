namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Column description: colID, dataType, a list of titles and a ColType enum.
  /// </summary>
  public interface IColDesc : IQBBase
  {
    IQBIntType colID { get; }
    IQBENdataTypeType dataType { get;}
    IColTitleList ColTitleList { get;}
    IQBENColTypeType ColType {get;}
  }
}
