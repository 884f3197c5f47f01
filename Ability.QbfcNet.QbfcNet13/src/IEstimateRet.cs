/*
 * Describes an estimate as carried by the add and modify responses. Beyond the request fields, it
 * exposes TxnID, creation and modification times, and TxnNumber. It also has Subtotal, sales tax
 * percentage and total, TotalAmount, currency and home-currency total, linked transactions,
 * returned lines and custom data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef TemplateRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IAddress BillAddress { get; }
		/// <summary>
		/// Each address appears twice, as IAddress and as IAddressBlock. Only the IAddress form
		/// exists on the add and modify shapes.
		/// </summary>
		IAddressBlock BillAddressBlock { get; }
		IAddress ShipAddress { get; }
		IAddressBlock ShipAddressBlock { get; }
		IQBBoolType IsActive { get; }
		IQBStringType PONumber { get; }
		IQBBaseRef TermsRef { get; }
		IQBDateType DueDate { get; }
		IQBBaseRef SalesRepRef { get; }
		IQBStringType FOB { get; }
		IQBAmountType Subtotal { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBPercentType SalesTaxPercentage { get; }
		IQBAmountType SalesTaxTotal { get; }
		IQBAmountType TotalAmount { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBAmountType TotalAmountInHomeCurrency { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerMsgRef { get; }
		IQBBoolType IsToBeEmailed { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef CustomerSalesTaxCodeRef { get; }
		IQBStringType Other { get; }
		IQBGUIDType ExternalGUID { get; }
		ILinkedTxnList LinkedTxnList { get; }
		IOREstimateLineRetList OREstimateLineRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
