/*
 * One transaction line entry: a TxnLineID and the Amount for that line.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnLineDetail : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBAmountType Amount { get; }
    }
}
