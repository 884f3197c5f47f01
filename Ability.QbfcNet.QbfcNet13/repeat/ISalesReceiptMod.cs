/*
 * Declares the fields for changing an existing sales receipt. Every member is a get-only property
 * that returns a typed field, reference, address, boolean or list object, and the interface offers
 * no setter. TxnID and EditSequence lead the list, ahead of the receipt's header, tax, payment and
 * line fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef TemplateRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IAddress BillAddress { get; }
		IAddress ShipAddress { get; }
		IQBBoolType IsPending { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBDateType DueDate { get; }
		IQBBaseRef SalesRepRef { get; }
		IQBDateType ShipDate { get; }
		IQBBaseRef ShipMethodRef { get; }
		IQBStringType FOB { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerMsgRef { get; }
		IQBBoolType IsToBePrinted { get; }
		IQBBoolType IsToBeEmailed { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef CustomerSalesTaxCodeRef { get; }
		IQBBaseRef DepositToAccountRef { get; }
		IQBStringType Other { get; }
		IQBFloatType ExchangeRate { get; }
		/// <summary>
		/// All line changes go through this one OR-list object; the receipt has no separate
		/// per-line properties.
		/// </summary>
		IORSalesReceiptLineModList ORSalesReceiptLineModList { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
