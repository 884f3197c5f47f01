/*
 * Edit request for an existing invoice identified by TxnID and EditSequence. It repeats most
 * IInvoiceAdd header fields, and its lines go through ORInvoiceLineModList. It has no defMacro,
 * IsFinanceCharge, ExternalGUID or LinkToTxnIDList, and no discount, sales tax or shipping line
 * members.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceMod : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBStringType EditSequence { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ARAccountRef { get; }
        IQBBaseRef TemplateRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IAddress BillAddress { get; }
        IAddress ShipAddress { get; }
        IQBBoolType IsPending { get; }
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
        /// <summary>
        /// Credits can still be set when editing, unlike linked transaction IDs.
        /// </summary>
        ISetCreditList SetCreditList { get; }
        IORInvoiceLineModList ORInvoiceLineModList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
