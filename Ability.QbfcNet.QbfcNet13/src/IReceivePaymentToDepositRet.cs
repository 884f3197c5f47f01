/*
 * Read-only record that pairs TxnID and TxnLineID with a TxnType, customer reference, date,
 * reference number and amount.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentToDepositRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENTxnTypeType TxnType { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		/// <summary>
		/// Amount is reported as is and again as AmountInHomeCurrency, beside CurrencyRef and
		/// ExchangeRate; the interface performs no conversion between them.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBAmountType Amount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CurrencyRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType AmountInHomeCurrency { get; }
	}
}
