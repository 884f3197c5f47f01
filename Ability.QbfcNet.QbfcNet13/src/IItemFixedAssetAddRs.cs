/*
 * Result of a fixed asset add: the item record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetAddRs : IResponse
    {
        IItemFixedAssetRet ItemFixedAssetRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
