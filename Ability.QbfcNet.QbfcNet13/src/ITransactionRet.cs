/*
 * One returned transaction row: type, transaction and line IDs, timestamps, entity and account
 * references, date, reference number and memo. It also carries an amount, a CurrencyRef, an
 * ExchangeRate and an AmountInHomeCurrency.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionRet : IQBBase
    {
        IQBENTxnTypeType TxnType { get; }
        IQBIDType TxnID { get; }
        IQBIDType TxnLineID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBBaseRef EntityRef { get; }
        IQBBaseRef AccountRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBAmountType Amount { get; }
        IQBBaseRef CurrencyRef { get; }
        IQBFloatType ExchangeRate { get; }
        IQBAmountType AmountInHomeCurrency { get; }
        IQBStringType Memo { get; }
    }
}
