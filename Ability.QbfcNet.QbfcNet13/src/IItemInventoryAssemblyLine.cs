using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// One component of an assembly: which inventory item it uses and how many per built unit.
  /// </summary>
  public interface IItemInventoryAssemblyLine : IQBBase
  {
    /// <summary>
    /// ItemInventoryRef is mandatory.
    /// </summary>
    IQBBaseRef ItemInventoryRef { get; }
    /// <summary>
    /// Quantity is mandatory.
    /// </summary>
    IQBQuanType Quantity { get; }
  }
}
