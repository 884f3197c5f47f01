/*
 * Modify request for a sales tax payment check that changes only date, bank account, print choice,
 * memo and address, with no payee, GUID or lines.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef BankAccountRef { get; }
		IORCheckPrint ORCheckPrint { get; }
		IQBStringType Memo { get; }
		IAddress Address { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
