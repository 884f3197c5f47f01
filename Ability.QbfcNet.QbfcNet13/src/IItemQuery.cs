using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query across all item kinds at once; as an iterator it can return results in batches.
  /// </summary>
  public interface IItemQuery : IIteratorRq, IQBBase
  {
    /// <summary>
    /// Choice of filter by ListID, by name, or by list filter; set only one branch.
    /// </summary>
    IORListQuery ORListQuery { get; }
    /// <summary>
    /// Names the Ret elements to return; a name applies to whichever item kinds have that element.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
    /// <summary>
    /// Owner GUIDs whose custom fields should be returned.
    /// </summary>
    IGUIDList OwnerIDList { get; }
  }

  /// <summary>
  /// Generic names for defined for each type of items.
  /// </summary>
  public interface IItemQueryRs : IResponse
  {
    /// <summary>
    /// Each entry holds exactly one item kind; check which branch is filled before reading it.
    /// </summary>
    IORItemRetList ORItemRetList { get; }
  }
}
