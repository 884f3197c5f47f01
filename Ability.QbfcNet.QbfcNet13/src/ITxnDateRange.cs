/*
 * Same FromTxnDate and ToTxnDate pair as ITxnDateFilter, under a separate interface.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDateRange : IQBBase
    {
        IQBDateType FromTxnDate { get; }
        IQBDateType ToTxnDate { get; }
    }
}
