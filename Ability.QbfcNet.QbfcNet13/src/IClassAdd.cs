namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add request for a class: name, active flag, parent reference and IncludeRetElementList.
  /// </summary>
  public interface IClassAdd : IQBBase
  {
    IQBStringType Name {get;}
    IQBBoolType IsActive {get;}
    IQBBaseRef ParentRef {get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
