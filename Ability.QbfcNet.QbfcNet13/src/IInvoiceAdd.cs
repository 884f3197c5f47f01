/*
 * Request to create an invoice. It holds header references and dates, bill and ship addresses,
 * flags, an exchange rate, credits to apply and links to other transactions. It also holds invoice
 * lines and optional discount, sales tax and shipping lines. Every member is get-only, so callers
 * fill in the returned wrapper objects rather than assigning properties.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ARAccountRef { get; }
        IQBBaseRef TemplateRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IAddress BillAddress { get; }
        IAddress ShipAddress { get; }
        IQBBoolType IsPending { get; }
        IQBBoolType IsFinanceCharge { get; }
        IQBStringType PONumber { get; }
        IQBBaseRef TermsRef { get; }
        IQBDateType DueDate { get; }
        IQBBaseRef SalesRepRef { get; }
        IQBStringType FOB { get; }
        IQBDateType ShipDate { get; }
        IQBBaseRef ShipMethodRef { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBStringType Memo { get; }
        IQBBaseRef CustomerMsgRef { get; }
        IQBBoolType IsToBePrinted { get; }
        IQBBoolType IsToBeEmailed { get; }
        IQBBoolType IsTaxIncluded { get; }
        IQBBaseRef CustomerSalesTaxCodeRef { get; }
        IQBStringType Other { get; }
        IQBFloatType ExchangeRate { get; }
        IQBGUIDType ExternalGUID { get; }
        /// <summary>
        /// Holds transaction IDs as strings in an IBSTRList; IInvoiceMod has no such member, so
        /// links are only supplied when the invoice is added.
        /// </summary>
        IBSTRList LinkToTxnIDList { get; }
        ISetCreditList SetCreditList { get; }
        IORInvoiceLineAddList ORInvoiceLineAddList { get; }
        IDiscountLineAdd DiscountLineAdd { get; }
        ISalesTaxLineAdd SalesTaxLineAdd { get; }
        IShippingLineAdd ShippingLineAdd { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
