/*
 * Read-only view of a sales receipt add request. It holds header references, dates and addresses,
 * payment fields (IsPending, CheckNumber, PaymentMethodRef, DepositToAccountRef,
 * CreditCardTxnInfo), and shipping and tax fields. The lines sit behind ORSalesReceiptLineAddList,
 * with three separate special-line objects after them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType defMacro { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TemplateRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddress BillAddress { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddress ShipAddress { get; }
		
		/// <summary>
		/// Unlike ISalesOrderAdd, there is no PONumber, TermsRef or IsManuallyClosed; the payment
		/// fields take their place.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsPending { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType CheckNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PaymentMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType DueDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesRepRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ShipDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ShipMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType FOB { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemSalesTaxRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerMsgRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBePrinted { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBeEmailed { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerSalesTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef DepositToAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.ICreditCardTxnInfo CreditCardTxnInfo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID { get; }
		
		Ability.QbfcNet.QbfcNet13.IORSalesReceiptLineAddList ORSalesReceiptLineAddList { get; }
		
		/// <summary>
		/// DiscountLineAdd, SalesTaxLineAdd and ShippingLineAdd are each a single object rather
		/// than a list, placed after the line list.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IDiscountLineAdd DiscountLineAdd { get; }
		
		Ability.QbfcNet.QbfcNet13.ISalesTaxLineAdd SalesTaxLineAdd { get; }
		
		Ability.QbfcNet.QbfcNet13.IShippingLineAdd ShippingLineAdd { get; }
		
		/// <summary>
		/// IncludeRetElementList follows the same IBSTRList pattern as the other add requests in
		/// this set.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
