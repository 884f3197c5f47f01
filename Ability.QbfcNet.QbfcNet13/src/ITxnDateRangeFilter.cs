/*
 * Wraps a single ORTxnDateRangeFilter member and nothing else.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDateRangeFilter : IQBBase
    {
        IORTxnDateRangeFilter ORTxnDateRangeFilter { get; }
    }
}
