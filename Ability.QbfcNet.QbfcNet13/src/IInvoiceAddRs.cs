/*
 * Result of an invoice add: the invoice record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceAddRs : IResponse
    {
        IInvoiceRet InvoiceRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
