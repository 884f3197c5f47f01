/*
 * Response to a deleted-transaction query, exposing an ITxnDeletedRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDeletedQueryRs : IResponse
    {
        ITxnDeletedRetList TxnDeletedRetList { get; }
    }
}
