/*
 * Result of a fixed asset edit: the item record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetModRs : IResponse
    {
        IItemFixedAssetRet ItemFixedAssetRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
