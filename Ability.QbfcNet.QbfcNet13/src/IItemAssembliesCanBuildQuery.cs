/*
 * Asks, for one assembly item and a transaction date, how many can be built.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemAssembliesCanBuildQuery : IQBBase
    {
        IQBBaseRef ItemInventoryAssemblyRef { get; }
        IQBDateType TxnDate { get; }
    }
}
