/*
 * Query result holding a list of fixed asset records, with no ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetQueryRs : IResponse
    {
        IItemFixedAssetRetList ItemFixedAssetRetList { get; }
    }
}
