namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned company activity: the last restore time and last condense time.
  /// </summary>
  public interface ICompanyActivityRet : IQBBase
  {
    IQBDateTimeType LastRestoreTime {get;}
    IQBDateTimeType LastCondenseTime {get;}
  }
}
