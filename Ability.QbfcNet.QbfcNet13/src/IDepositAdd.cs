/*
 * Request to record a deposit: date, target account, memo, cash-back details, currency and
 * exchange rate, an external GUID and the deposit lines given through DepositLineAddList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositAdd : IQBBase {
		IQBStringType defMacro { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef DepositToAccountRef { get; }
		IQBStringType Memo { get; }
		ICashBackInfoAdd CashBackInfoAdd { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBGUIDType ExternalGUID { get; }
		IDepositLineAddList DepositLineAddList { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
