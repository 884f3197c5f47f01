/*
 * Transfer transaction filter holding just a MaxReturned cap and an ORDateRangeFilter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferTxnFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
    }
}
