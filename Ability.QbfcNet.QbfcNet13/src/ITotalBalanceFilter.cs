/*
 * Balance filter pairing an Operator enum value with an Amount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITotalBalanceFilter : IQBBase
    {
        IQBENOperatorType Operator { get; }
        IQBAmountType Amount { get; }
    }
}
