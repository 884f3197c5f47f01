/*
 * Holds a TxnDisplayAddType and an EntityRef, with no transaction ID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDisplayAdd : IQBBase
    {
        IQBENTxnDisplayAddTypeType TxnDisplayAddType { get; }
        IQBBaseRef EntityRef { get; }
    }
}
