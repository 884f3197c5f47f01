namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned class: ListID, creation and modification times, EditSequence, Name and FullName,
  /// active flag, parent reference and a Sublevel integer.
  /// </summary>
  public interface IClassRet : IQBBase
  {
    IQBIDType ListID {get;}
    IQBDateTimeType TimeCreated {get;}
    IQBDateTimeType TimeModified {get;}
    IQBStringType EditSequence {get;}
    IQBStringType Name {get;}
    IQBStringType FullName {get;}
    IQBBoolType IsActive {get;}
    IQBBaseRef ParentRef {get;}
    IQBIntType Sublevel {get;}
  }
}
