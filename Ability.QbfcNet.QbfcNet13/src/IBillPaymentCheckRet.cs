/*
 * Read-only view of a returned check bill payment: identity and change-tracking fields, payee, AP
 * and bank accounts, amounts in transaction and home currency, memo, address, print flag, applied
 * transactions and data extensions. Every member is a get-only property that returns a wrapper
 * type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  public interface IBillPaymentCheckRet : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBDateTimeType TimeCreated { get;}
    IQBDateTimeType TimeModified { get;}
    /// <summary>
    /// EditSequence sits beside TxnID, as in other returned records; the Mod requests in this
    /// document take the same pair.
    /// </summary>
    IQBStringType EditSequence { get;}
    IQBIntType TxnNumber { get;}
    IQBBaseRef PayeeEntityRef { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType TxnDate { get;}
    IQBBaseRef BankAccountRef { get;}
    IQBAmountType Amount { get;}
    IQBBaseRef CurrencyRef { get;}
    IQBFloatType ExchangeRate { get;}
    IQBAmountType AmountInHomeCurrency { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IAddress Address { get;}
    IAddressBlock AddressBlock { get;}
    IQBBoolType IsToBePrinted { get;}
    IQBGUIDType ExternalGUID { get;}
    IAppliedToTxnRetList AppliedToTxnRetList { get;}
    IDataExtRetList DataExtRetList { get;}
  }
}
