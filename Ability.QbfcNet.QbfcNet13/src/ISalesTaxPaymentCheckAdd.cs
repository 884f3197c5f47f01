/*
 * Add request for a sales tax payment check: defMacro, payee, date, bank account, print choice,
 * memo, address, external GUID, and lines that each hold a tax item and an amount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckAdd : IQBBase
	{
		IQBStringType defMacro { get; }
		IQBBaseRef PayeeEntityRef { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef BankAccountRef { get; }
		IORCheckPrint ORCheckPrint { get; }
		IQBStringType Memo { get; }
		IAddress Address { get; }
		IQBGUIDType ExternalGUID { get; }
		ISalesTaxPaymentCheckLineAddList SalesTaxPaymentCheckLineAddList { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
