/*
 * Result of an invoice edit: the invoice record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceModRs : IResponse
    {
        IInvoiceRet InvoiceRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
