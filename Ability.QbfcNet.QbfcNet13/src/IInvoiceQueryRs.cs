/*
 * Query result holding a list of invoice records, with no ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceQueryRs : IResponse
    {
        IInvoiceRetList InvoiceRetList { get; }
    }
}
