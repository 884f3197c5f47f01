using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Metadata about the item list.
  /// </summary>
  public interface IItemMetaData : IQBBase
  {
    /// <summary>
    /// Largest number of item records the list can hold.
    /// </summary>
    IQBIntType MaxCapacity { get; }
  }
}
