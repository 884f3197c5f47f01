/*
 * Repeats the query's assembly reference and date fields and adds QuantityCanBuild.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemAssembliesCanBuildRet : IQBBase
    {
        IQBBaseRef ItemInventoryAssemblyRef { get; }
        IQBDateType TxnDate { get; }
        IQBQuanType QuantityCanBuild { get; }
    }
}
