namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify request for a class, addressed by ListID and EditSequence, with the same fields as
  /// IClassAdd.
  /// </summary>
  public interface IClassMod : IQBBase
  {
    IQBIDType ListID {get;}
    IQBStringType EditSequence {get;}
    IQBStringType Name {get;}
    IQBBoolType IsActive {get;}
    IQBBaseRef ParentRef {get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
