/*
 * Read-only shape of a returned sales order. It holds identity and audit fields, the header fields
 * also found on the add and mod requests, totals and status flags, LinkedTxnList, lines in
 * ORSalesOrderLineRetList, and extension data in DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderRet : IQBBase
	{
		
		/// <summary>
		/// TxnID and EditSequence here have the same wrapper types as the members of those names on
		/// ISalesOrderMod.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBIntType TxnNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TemplateRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddress BillAddress { get; }
		
		/// <summary>
		/// Each address appears twice, once as an IAddress and once as an IAddressBlock; the
		/// request interfaces carry only the IAddress form.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IAddressBlock BillAddressBlock { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddress ShipAddress { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddressBlock ShipAddressBlock { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType PONumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TermsRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType DueDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesRepRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType FOB { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ShipDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ShipMethodRef { get; }
		
		/// <summary>
		/// Subtotal, SalesTaxPercentage, SalesTaxTotal and TotalAmount are exposed only on this
		/// interface, which reports them and does not compute one from another.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBAmountType Subtotal { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemSalesTaxRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPercentType SalesTaxPercentage { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType SalesTaxTotal { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CurrencyRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmountInHomeCurrency { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsManuallyClosed { get; }
		
		/// <summary>
		/// IsFullyInvoiced sits beside IsManuallyClosed and has no counterpart on the add or mod
		/// requests.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsFullyInvoiced { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerMsgRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBePrinted { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBeEmailed { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerSalesTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID { get; }
		
		/// <summary>
		/// LinkedTxnList is exposed here, while ISalesOrderQuery carries a separate
		/// IncludeLinkedTxns switch.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.ILinkedTxnList LinkedTxnList { get; }
		
		Ability.QbfcNet.QbfcNet13.IORSalesOrderLineRetList ORSalesOrderLineRetList { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList { get; }
	}
}
