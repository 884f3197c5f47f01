/*
 * Returned sales tax payment check: ID, timestamps, edit sequence, transaction number, payee,
 * date, bank account, amount, reference number, memo, Address and AddressBlock, print flag and
 * external GUID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBBaseRef PayeeEntityRef { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef BankAccountRef { get; }
		IQBAmountType Amount { get; }
		IQBStringType RefNumber { get; }
		IQBStringType Memo { get; }
		IAddress Address { get; }
		IAddressBlock AddressBlock { get; }
		IQBBoolType IsToBePrinted { get; }
		IQBGUIDType ExternalGUID { get; }
		/// <summary>
		/// Lines come back as ISalesTaxPaymentCheckLineRet entries, which add TxnLineID and
		/// TaxAmount to the Add line's item and amount.
		/// </summary>
		ISalesTaxPaymentCheckLineRetList SalesTaxPaymentCheckLineRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
