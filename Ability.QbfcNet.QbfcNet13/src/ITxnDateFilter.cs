/*
 * Date filter bounded by FromTxnDate and ToTxnDate, both plain date types.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDateFilter : IQBBase
    {
        IQBDateType FromTxnDate { get; }
        IQBDateType ToTxnDate { get; }
    }
}
