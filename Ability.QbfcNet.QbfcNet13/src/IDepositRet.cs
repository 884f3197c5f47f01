/*
 * A stored deposit: TxnID, EditSequence, times and number, date, account and memo, DepositTotal
 * with ExchangeRate and DepositTotalInHomeCurrency, cash-back details, external GUID, its lines
 * and data extensions.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositRet : IQBBase {
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef DepositToAccountRef { get; }
		IQBStringType Memo { get; }
		IQBAmountType DepositTotal { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBAmountType DepositTotalInHomeCurrency { get; }
		ICashBackInfoRet CashBackInfoRet { get; }
		IQBGUIDType ExternalGUID { get; }
		IDepositLineRetList DepositLineRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
