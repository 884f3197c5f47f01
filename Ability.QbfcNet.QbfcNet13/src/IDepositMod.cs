/*
 * Request to change a deposit identified by TxnID and EditSequence. It mirrors IDepositAdd with
 * mod-side cash-back and line lists, and has no defMacro or ExternalGUID.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositMod : IQBBase {
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef DepositToAccountRef { get; }
		IQBStringType Memo { get; }
		ICashBackInfoMod CashBackInfoMod { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IDepositLineModList DepositLineModList { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
