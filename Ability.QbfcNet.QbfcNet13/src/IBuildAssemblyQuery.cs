namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Build assembly query request; it is an IIteratorRq, with a component-line switch and an owner
  /// ID list.
  /// </summary>
  public interface IBuildAssemblyQuery : IIteratorRq, IQBBase
  {
    IORBuildAssemblyQuery ORBuildAssemblyQuery { get;}
    IQBBoolType IncludeComponentLineItems { get;}
    IBSTRList IncludeRetElementList { get;}
    IGUIDList OwnerIDList { get;}
  }
}
