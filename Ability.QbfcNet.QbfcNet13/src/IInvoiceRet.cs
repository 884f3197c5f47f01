/*
 * Invoice as read back from the add, edit and query results. Besides the header fields sent on
 * IInvoiceAdd, it exposes values that appear on neither request interface. These are TxnNumber,
 * timestamps, Subtotal, SalesTaxPercentage, SalesTaxTotal, AppliedAmount, BalanceRemaining and its
 * home-currency form, CurrencyRef, IsPaid, SuggestedDiscountAmount, SuggestedDiscountDate and
 * LinkedTxnList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ARAccountRef { get; }
        IQBBaseRef TemplateRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IAddress BillAddress { get; }
        /// <summary>
        /// Each address comes in two shapes: the IAddress sent on requests, and an IAddressBlock
        /// beside it that appears only on return interfaces.
        /// </summary>
        IAddressBlock BillAddressBlock { get; }
        IAddress ShipAddress { get; }
        IAddressBlock ShipAddressBlock { get; }
        IQBBoolType IsPending { get; }
        IQBBoolType IsFinanceCharge { get; }
        IQBStringType PONumber { get; }
        IQBBaseRef TermsRef { get; }
        IQBDateType DueDate { get; }
        IQBBaseRef SalesRepRef { get; }
        IQBStringType FOB { get; }
        IQBDateType ShipDate { get; }
        IQBBaseRef ShipMethodRef { get; }
        IQBAmountType Subtotal { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBPercentType SalesTaxPercentage { get; }
        IQBAmountType SalesTaxTotal { get; }
        IQBAmountType AppliedAmount { get; }
        IQBAmountType BalanceRemaining { get; }
        IQBBaseRef CurrencyRef { get; }
        IQBFloatType ExchangeRate { get; }
        IQBAmountType BalanceRemainingInHomeCurrency { get; }
        IQBStringType Memo { get; }
        IQBBoolType IsPaid { get; }
        IQBBaseRef CustomerMsgRef { get; }
        IQBBoolType IsToBePrinted { get; }
        IQBBoolType IsToBeEmailed { get; }
        IQBBoolType IsTaxIncluded { get; }
        IQBBaseRef CustomerSalesTaxCodeRef { get; }
        IQBAmountType SuggestedDiscountAmount { get; }
        IQBDateType SuggestedDiscountDate { get; }
        IQBStringType Other { get; }
        IQBGUIDType ExternalGUID { get; }
        ILinkedTxnList LinkedTxnList { get; }
        /// <summary>
        /// Ordinary lines come back through ORInvoiceLineRetList, while the discount, sales tax and
        /// shipping lines each have their own single member below.
        /// </summary>
        IORInvoiceLineRetList ORInvoiceLineRetList { get; }
        IDiscountLineRet DiscountLineRet { get; }
        ISalesTaxLineRet SalesTaxLineRet { get; }
        IShippingLineRet ShippingLineRet { get; }
        IDataExtRetList DataExtRetList { get; }
    }
}
