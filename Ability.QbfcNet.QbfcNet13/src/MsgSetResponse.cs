/*
 * Parses a qbXML response string into typed response objects. The constructor loads the text and
 * finds the QBXMLMsgsRs element under QBXML. It hands every child node to GetResponseObject, which
 * picks a parser by exact element name and calls its FromXml with that node, and the results go
 * into ResponseList in document order. The raw text is kept so ToXMLString can return it, and any
 * load or lookup failure escapes the constructor, so no partly filled instance reaches a caller.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class MsgSetResponse : IMsgSetResponse
    {
        /// <summary>
        /// Set once in the constructor, before any parsing happens, and never changed afterwards.
        /// </summary>
        private readonly string _xml;

        /// <summary>
        /// Maps an element name to its parser through a chain of ordinal, case-sensitive string
        /// comparisons and returns the first match. Each FromXml receives the response element
        /// itself, not one of its children. Names are tested in the order written, so a name near
        /// the end, such as SubscriptionDelRs, runs through every earlier comparison before it
        /// matches. Adding a response type means adding a branch whose string equals the element
        /// name exactly, including the Rs suffix, plus a class with a static FromXml of the same
        /// shape.
        /// </summary>
        internal static IResponse GetResponseObject(string type, XmlNode node)
        {
            // The first four names exist only in Query form here, so an Add or Mod element for any
            // of them reaches the final throw.
            if (type == "HostQueryRs")
            {
                return HostQueryRs.FromXml(node);
            }
            if (type == "CompanyQueryRs")
            {
                return CompanyQueryRs.FromXml(node);
            }
            if (type == "CompanyActivityQueryRs")
            {
                return CompanyActivityQueryRs.FromXml(node);
            }
            if (type == "PreferencesQueryRs")
            {
                return PreferencesQueryRs.FromXml(node);
            }
            // Besides the Account Add, Mod and Query trio, SpecialAccountAddRs and
            // AccountTaxLineInfoQueryRs are single entries with no siblings of their own.
            if (type == "AccountAddRs")
            {
                return AccountAddRs.FromXml(node);
            }
            if (type == "AccountModRs")
            {
                return AccountModRs.FromXml(node);
            }
            if (type == "AccountQueryRs")
            {
                return AccountQueryRs.FromXml(node);
            }
            if (type == "SpecialAccountAddRs")
            {
                return SpecialAccountAddRs.FromXml(node);
            }
            if (type == "AccountTaxLineInfoQueryRs")
            {
                return AccountTaxLineInfoQueryRs.FromXml(node);
            }
            // Lead, Customer, Employee, OtherName and Vendor each appear as an adjacent Add, Mod
            // and Query trio, and each of these fifteen names maps to the class of the same name.
            if (type == "LeadAddRs")
            {
                return LeadAddRs.FromXml(node);
            }
            if (type == "LeadModRs")
            {
                return LeadModRs.FromXml(node);
            }
            if (type == "LeadQueryRs")
            {
                return LeadQueryRs.FromXml(node);
            }
            // Matching is exact: an element named customerqueryrs in lower case matches nothing in
            // this chain and ends at the NotImplementedException.
            if (type == "CustomerAddRs")
            {
                return CustomerAddRs.FromXml(node);
            }
            if (type == "CustomerModRs")
            {
                return CustomerModRs.FromXml(node);
            }
            if (type == "CustomerQueryRs")
            {
                return CustomerQueryRs.FromXml(node);
            }
            if (type == "EmployeeAddRs")
            {
                return EmployeeAddRs.FromXml(node);
            }
            if (type == "EmployeeModRs")
            {
                return EmployeeModRs.FromXml(node);
            }
            if (type == "EmployeeQueryRs")
            {
                return EmployeeQueryRs.FromXml(node);
            }
            if (type == "OtherNameAddRs")
            {
                return OtherNameAddRs.FromXml(node);
            }
            if (type == "OtherNameModRs")
            {
                return OtherNameModRs.FromXml(node);
            }
            if (type == "OtherNameQueryRs")
            {
                return OtherNameQueryRs.FromXml(node);
            }
            if (type == "VendorAddRs")
            {
                return VendorAddRs.FromXml(node);
            }
            if (type == "VendorModRs")
            {
                return VendorModRs.FromXml(node);
            }
            if (type == "VendorQueryRs")
            {
                return VendorQueryRs.FromXml(node);
            }
            // EntityQueryRs is Query only; no EntityAddRs or EntityModRs branch exists.
            if (type == "EntityQueryRs")
            {
                return EntityQueryRs.FromXml(node);
            }
            // StandardTerms and DateDrivenTerms have Add and Query forms only, and TermsQueryRs
            // stands alone, so a StandardTermsModRs or DateDrivenTermsModRs element would fall
            // through to the exception.
            if (type == "StandardTermsAddRs")
            {
                return StandardTermsAddRs.FromXml(node);
            }
            if (type == "StandardTermsQueryRs")
            {
                return StandardTermsQueryRs.FromXml(node);
            }
            if (type == "DateDrivenTermsAddRs")
            {
                return DateDrivenTermsAddRs.FromXml(node);
            }
            if (type == "DateDrivenTermsQueryRs")
            {
                return DateDrivenTermsQueryRs.FromXml(node);
            }
            if (type == "TermsQueryRs")
            {
                return TermsQueryRs.FromXml(node);
            }
            // Class and SalesRep are full Add, Mod and Query trios.
            if (type == "ClassAddRs")
            {
                return ClassAddRs.FromXml(node);
            }
            if (type == "ClassModRs")
            {
                return ClassModRs.FromXml(node);
            }
            if (type == "ClassQueryRs")
            {
                return ClassQueryRs.FromXml(node);
            }
            if (type == "SalesRepAddRs")
            {
                return SalesRepAddRs.FromXml(node);
            }
            if (type == "SalesRepModRs")
            {
                return SalesRepModRs.FromXml(node);
            }
            if (type == "SalesRepQueryRs")
            {
                return SalesRepQueryRs.FromXml(node);
            }
            // From CustomerTypeAddRs through ShipMethodQueryRs every name comes as an Add and
            // Query pair with no Mod form: CustomerType, VendorType, JobType, CustomerMsg,
            // PaymentMethod and ShipMethod.
            if (type == "CustomerTypeAddRs")
            {
                return CustomerTypeAddRs.FromXml(node);
            }
            if (type == "CustomerTypeQueryRs")
            {
                return CustomerTypeQueryRs.FromXml(node);
            }
            if (type == "VendorTypeAddRs")
            {
                return VendorTypeAddRs.FromXml(node);
            }
            if (type == "VendorTypeQueryRs")
            {
                return VendorTypeQueryRs.FromXml(node);
            }
            if (type == "JobTypeAddRs")
            {
                return JobTypeAddRs.FromXml(node);
            }
            if (type == "JobTypeQueryRs")
            {
                return JobTypeQueryRs.FromXml(node);
            }
            if (type == "CustomerMsgAddRs")
            {
                return CustomerMsgAddRs.FromXml(node);
            }
            if (type == "CustomerMsgQueryRs")
            {
                return CustomerMsgQueryRs.FromXml(node);
            }
            if (type == "PaymentMethodAddRs")
            {
                return PaymentMethodAddRs.FromXml(node);
            }
            if (type == "PaymentMethodQueryRs")
            {
                return PaymentMethodQueryRs.FromXml(node);
            }
            if (type == "ShipMethodAddRs")
            {
                return ShipMethodAddRs.FromXml(node);
            }
            if (type == "ShipMethodQueryRs")
            {
                return ShipMethodQueryRs.FromXml(node);
            }
            if (type == "SalesTaxCodeAddRs")
            {
                return SalesTaxCodeAddRs.FromXml(node);
            }
            if (type == "SalesTaxCodeModRs")
            {
                return SalesTaxCodeModRs.FromXml(node);
            }
            if (type == "SalesTaxCodeQueryRs")
            {
                return SalesTaxCodeQueryRs.FromXml(node);
            }
            if (type == "ToDoAddRs")
            {
                return ToDoAddRs.FromXml(node);
            }
            if (type == "ToDoModRs")
            {
                return ToDoModRs.FromXml(node);
            }
            if (type == "ToDoQueryRs")
            {
                return ToDoQueryRs.FromXml(node);
            }
            // The Item block runs twelve full Add, Mod and Query trios, from ItemService through
            // ItemGroup, followed by two single entries, SpecialItemAddRs and ItemQueryRs.
            if (type == "ItemServiceAddRs")
            {
                return ItemServiceAddRs.FromXml(node);
            }
            if (type == "ItemServiceModRs")
            {
                return ItemServiceModRs.FromXml(node);
            }
            if (type == "ItemServiceQueryRs")
            {
                return ItemServiceQueryRs.FromXml(node);
            }
            if (type == "ItemNonInventoryAddRs")
            {
                return ItemNonInventoryAddRs.FromXml(node);
            }
            if (type == "ItemNonInventoryModRs")
            {
                return ItemNonInventoryModRs.FromXml(node);
            }
            if (type == "ItemNonInventoryQueryRs")
            {
                return ItemNonInventoryQueryRs.FromXml(node);
            }
            if (type == "ItemOtherChargeAddRs")
            {
                return ItemOtherChargeAddRs.FromXml(node);
            }
            if (type == "ItemOtherChargeModRs")
            {
                return ItemOtherChargeModRs.FromXml(node);
            }
            if (type == "ItemOtherChargeQueryRs")
            {
                return ItemOtherChargeQueryRs.FromXml(node);
            }
            if (type == "ItemInventoryAddRs")
            {
                return ItemInventoryAddRs.FromXml(node);
            }
            if (type == "ItemInventoryModRs")
            {
                return ItemInventoryModRs.FromXml(node);
            }
            if (type == "ItemInventoryQueryRs")
            {
                return ItemInventoryQueryRs.FromXml(node);
            }
            // Whole-string equality means ItemInventoryAddRs and ItemInventoryAssemblyAddRs cannot
            // capture each other despite the shared prefix, so moving either branch changes only
            // how many comparisons run first, not which parser is chosen; the same holds for
            // ItemSalesTax and ItemSalesTaxGroup below.
            if (type == "ItemInventoryAssemblyAddRs")
            {
                return ItemInventoryAssemblyAddRs.FromXml(node);
            }
            if (type == "ItemInventoryAssemblyModRs")
            {
                return ItemInventoryAssemblyModRs.FromXml(node);
            }
            if (type == "ItemInventoryAssemblyQueryRs")
            {
                return ItemInventoryAssemblyQueryRs.FromXml(node);
            }
            if (type == "ItemFixedAssetAddRs")
            {
                return ItemFixedAssetAddRs.FromXml(node);
            }
            if (type == "ItemFixedAssetModRs")
            {
                return ItemFixedAssetModRs.FromXml(node);
            }
            if (type == "ItemFixedAssetQueryRs")
            {
                return ItemFixedAssetQueryRs.FromXml(node);
            }
            if (type == "ItemSubtotalAddRs")
            {
                return ItemSubtotalAddRs.FromXml(node);
            }
            if (type == "ItemSubtotalModRs")
            {
                return ItemSubtotalModRs.FromXml(node);
            }
            if (type == "ItemSubtotalQueryRs")
            {
                return ItemSubtotalQueryRs.FromXml(node);
            }
            if (type == "ItemDiscountAddRs")
            {
                return ItemDiscountAddRs.FromXml(node);
            }
            if (type == "ItemDiscountModRs")
            {
                return ItemDiscountModRs.FromXml(node);
            }
            if (type == "ItemDiscountQueryRs")
            {
                return ItemDiscountQueryRs.FromXml(node);
            }
            if (type == "ItemPaymentAddRs")
            {
                return ItemPaymentAddRs.FromXml(node);
            }
            if (type == "ItemPaymentModRs")
            {
                return ItemPaymentModRs.FromXml(node);
            }
            if (type == "ItemPaymentQueryRs")
            {
                return ItemPaymentQueryRs.FromXml(node);
            }
            if (type == "ItemSalesTaxAddRs")
            {
                return ItemSalesTaxAddRs.FromXml(node);
            }
            if (type == "ItemSalesTaxModRs")
            {
                return ItemSalesTaxModRs.FromXml(node);
            }
            if (type == "ItemSalesTaxQueryRs")
            {
                return ItemSalesTaxQueryRs.FromXml(node);
            }
            if (type == "ItemSalesTaxGroupAddRs")
            {
                return ItemSalesTaxGroupAddRs.FromXml(node);
            }
            if (type == "ItemSalesTaxGroupModRs")
            {
                return ItemSalesTaxGroupModRs.FromXml(node);
            }
            if (type == "ItemSalesTaxGroupQueryRs")
            {
                return ItemSalesTaxGroupQueryRs.FromXml(node);
            }
            if (type == "ItemGroupAddRs")
            {
                return ItemGroupAddRs.FromXml(node);
            }
            if (type == "ItemGroupModRs")
            {
                return ItemGroupModRs.FromXml(node);
            }
            if (type == "ItemGroupQueryRs")
            {
                return ItemGroupQueryRs.FromXml(node);
            }
            // SpecialItemAddRs has no Mod or Query sibling, and ItemQueryRs has no Add or Mod of
            // its own.
            if (type == "SpecialItemAddRs")
            {
                return SpecialItemAddRs.FromXml(node);
            }
            if (type == "ItemQueryRs")
            {
                return ItemQueryRs.FromXml(node);
            }
            // PayrollItemWage has Add and Query, PayrollItemNonWage has Query only, and
            // TemplateQueryRs stands alone.
            if (type == "PayrollItemWageAddRs")
            {
                return PayrollItemWageAddRs.FromXml(node);
            }
            if (type == "PayrollItemWageQueryRs")
            {
                return PayrollItemWageQueryRs.FromXml(node);
            }
            if (type == "PayrollItemNonWageQueryRs")
            {
                return PayrollItemNonWageQueryRs.FromXml(node);
            }
            if (type == "TemplateQueryRs")
            {
                return TemplateQueryRs.FromXml(node);
            }
            // PriceLevel, Vehicle and WorkersCompCode are full trios, while BillingRate and
            // UnitOfMeasureSet have only Add and Query.
            if (type == "PriceLevelAddRs")
            {
                return PriceLevelAddRs.FromXml(node);
            }
            if (type == "PriceLevelModRs")
            {
                return PriceLevelModRs.FromXml(node);
            }
            if (type == "PriceLevelQueryRs")
            {
                return PriceLevelQueryRs.FromXml(node);
            }
            if (type == "BillingRateAddRs")
            {
                return BillingRateAddRs.FromXml(node);
            }
            if (type == "BillingRateQueryRs")
            {
                return BillingRateQueryRs.FromXml(node);
            }
            if (type == "VehicleAddRs")
            {
                return VehicleAddRs.FromXml(node);
            }
            if (type == "VehicleModRs")
            {
                return VehicleModRs.FromXml(node);
            }
            if (type == "VehicleQueryRs")
            {
                return VehicleQueryRs.FromXml(node);
            }
            if (type == "UnitOfMeasureSetAddRs")
            {
                return UnitOfMeasureSetAddRs.FromXml(node);
            }
            if (type == "UnitOfMeasureSetQueryRs")
            {
                return UnitOfMeasureSetQueryRs.FromXml(node);
            }
            if (type == "WorkersCompCodeAddRs")
            {
                return WorkersCompCodeAddRs.FromXml(node);
            }
            if (type == "WorkersCompCodeModRs")
            {
                return WorkersCompCodeModRs.FromXml(node);
            }
            if (type == "WorkersCompCodeQueryRs")
            {
                return WorkersCompCodeQueryRs.FromXml(node);
            }
            // In this stretch Form1099CategoryAccountMapping is the one name with Mod and Query
            // but no Add; the two sales tax return names are Query only.
            if (type == "Form1099CategoryAccountMappingModRs")
            {
                return Form1099CategoryAccountMappingModRs.FromXml(node);
            }
            if (type == "Form1099CategoryAccountMappingQueryRs")
            {
                return Form1099CategoryAccountMappingQueryRs.FromXml(node);
            }
            if (type == "SalesTaxReturnQueryRs")
            {
                return SalesTaxReturnQueryRs.FromXml(node);
            }
            if (type == "SalesTaxReturnLineQueryRs")
            {
                return SalesTaxReturnLineQueryRs.FromXml(node);
            }
            // Currency and InventorySite are full trios, and PayrollLastPeriodQueryRs between them
            // is Query only.
            if (type == "CurrencyAddRs")
            {
                return CurrencyAddRs.FromXml(node);
            }
            if (type == "CurrencyModRs")
            {
                return CurrencyModRs.FromXml(node);
            }
            if (type == "CurrencyQueryRs")
            {
                return CurrencyQueryRs.FromXml(node);
            }
            if (type == "PayrollLastPeriodQueryRs")
            {
                return PayrollLastPeriodQueryRs.FromXml(node);
            }
            if (type == "InventorySiteAddRs")
            {
                return InventorySiteAddRs.FromXml(node);
            }
            if (type == "InventorySiteModRs")
            {
                return InventorySiteModRs.FromXml(node);
            }
            if (type == "InventorySiteQueryRs")
            {
                return InventorySiteQueryRs.FromXml(node);
            }
            // Invoice, Estimate, SalesOrder, SalesReceipt, CreditMemo, ReceivePayment and Charge
            // each have a full trio, and ReceivePaymentToDepositQueryRs is an extra Query-only
            // entry after ReceivePayment.
            if (type == "InvoiceAddRs")
            {
                return InvoiceAddRs.FromXml(node);
            }
            if (type == "InvoiceModRs")
            {
                return InvoiceModRs.FromXml(node);
            }
            if (type == "InvoiceQueryRs")
            {
                return InvoiceQueryRs.FromXml(node);
            }
            if (type == "EstimateAddRs")
            {
                return EstimateAddRs.FromXml(node);
            }
            if (type == "EstimateModRs")
            {
                return EstimateModRs.FromXml(node);
            }
            if (type == "EstimateQueryRs")
            {
                return EstimateQueryRs.FromXml(node);
            }
            if (type == "SalesOrderAddRs")
            {
                return SalesOrderAddRs.FromXml(node);
            }
            if (type == "SalesOrderModRs")
            {
                return SalesOrderModRs.FromXml(node);
            }
            if (type == "SalesOrderQueryRs")
            {
                return SalesOrderQueryRs.FromXml(node);
            }
            if (type == "SalesReceiptAddRs")
            {
                return SalesReceiptAddRs.FromXml(node);
            }
            if (type == "SalesReceiptModRs")
            {
                return SalesReceiptModRs.FromXml(node);
            }
            if (type == "SalesReceiptQueryRs")
            {
                return SalesReceiptQueryRs.FromXml(node);
            }
            if (type == "CreditMemoAddRs")
            {
                return CreditMemoAddRs.FromXml(node);
            }
            if (type == "CreditMemoModRs")
            {
                return CreditMemoModRs.FromXml(node);
            }
            if (type == "CreditMemoQueryRs")
            {
                return CreditMemoQueryRs.FromXml(node);
            }
            if (type == "ReceivePaymentAddRs")
            {
                return ReceivePaymentAddRs.FromXml(node);
            }
            if (type == "ReceivePaymentModRs")
            {
                return ReceivePaymentModRs.FromXml(node);
            }
            if (type == "ReceivePaymentQueryRs")
            {
                return ReceivePaymentQueryRs.FromXml(node);
            }
            if (type == "ReceivePaymentToDepositQueryRs")
            {
                return ReceivePaymentToDepositQueryRs.FromXml(node);
            }
            if (type == "ChargeAddRs")
            {
                return ChargeAddRs.FromXml(node);
            }
            if (type == "ChargeModRs")
            {
                return ChargeModRs.FromXml(node);
            }
            if (type == "ChargeQueryRs")
            {
                return ChargeQueryRs.FromXml(node);
            }
            // PurchaseOrder, Bill, ItemReceipt, VendorCredit and BillPaymentCheck are full trios,
            // BillPaymentCreditCard has Add and Query only, and BillToPayQueryRs stands alone.
            if (type == "PurchaseOrderAddRs")
            {
                return PurchaseOrderAddRs.FromXml(node);
            }
            if (type == "PurchaseOrderModRs")
            {
                return PurchaseOrderModRs.FromXml(node);
            }
            if (type == "PurchaseOrderQueryRs")
            {
                return PurchaseOrderQueryRs.FromXml(node);
            }
            if (type == "BillAddRs")
            {
                return BillAddRs.FromXml(node);
            }
            if (type == "BillModRs")
            {
                return BillModRs.FromXml(node);
            }
            if (type == "BillQueryRs")
            {
                return BillQueryRs.FromXml(node);
            }
            if (type == "ItemReceiptAddRs")
            {
                return ItemReceiptAddRs.FromXml(node);
            }
            if (type == "ItemReceiptModRs")
            {
                return ItemReceiptModRs.FromXml(node);
            }
            if (type == "ItemReceiptQueryRs")
            {
                return ItemReceiptQueryRs.FromXml(node);
            }
            if (type == "VendorCreditAddRs")
            {
                return VendorCreditAddRs.FromXml(node);
            }
            if (type == "VendorCreditModRs")
            {
                return VendorCreditModRs.FromXml(node);
            }
            if (type == "VendorCreditQueryRs")
            {
                return VendorCreditQueryRs.FromXml(node);
            }
            if (type == "BillPaymentCheckAddRs")
            {
                return BillPaymentCheckAddRs.FromXml(node);
            }
            if (type == "BillPaymentCheckModRs")
            {
                return BillPaymentCheckModRs.FromXml(node);
            }
            if (type == "BillPaymentCheckQueryRs")
            {
                return BillPaymentCheckQueryRs.FromXml(node);
            }
            if (type == "BillPaymentCreditCardAddRs")
            {
                return BillPaymentCreditCardAddRs.FromXml(node);
            }
            if (type == "BillPaymentCreditCardQueryRs")
            {
                return BillPaymentCreditCardQueryRs.FromXml(node);
            }
            if (type == "BillToPayQueryRs")
            {
                return BillToPayQueryRs.FromXml(node);
            }
            // SalesTaxPaymentCheck, InventoryAdjustment, TimeTracking, Check, CreditCardCharge,
            // CreditCardCredit, JournalEntry and Deposit are all full trios, and
            // SalesTaxPayableQueryRs is the one Query-only name in this run.
            if (type == "SalesTaxPaymentCheckAddRs")
            {
                return SalesTaxPaymentCheckAddRs.FromXml(node);
            }
            if (type == "SalesTaxPaymentCheckModRs")
            {
                return SalesTaxPaymentCheckModRs.FromXml(node);
            }
            if (type == "SalesTaxPaymentCheckQueryRs")
            {
                return SalesTaxPaymentCheckQueryRs.FromXml(node);
            }
            if (type == "SalesTaxPayableQueryRs")
            {
                return SalesTaxPayableQueryRs.FromXml(node);
            }
            if (type == "InventoryAdjustmentAddRs")
            {
                return InventoryAdjustmentAddRs.FromXml(node);
            }
            if (type == "InventoryAdjustmentModRs")
            {
                return InventoryAdjustmentModRs.FromXml(node);
            }
            if (type == "InventoryAdjustmentQueryRs")
            {
                return InventoryAdjustmentQueryRs.FromXml(node);
            }
            if (type == "TimeTrackingAddRs")
            {
                return TimeTrackingAddRs.FromXml(node);
            }
            if (type == "TimeTrackingModRs")
            {
                return TimeTrackingModRs.FromXml(node);
            }
            if (type == "TimeTrackingQueryRs")
            {
                return TimeTrackingQueryRs.FromXml(node);
            }
            if (type == "CheckAddRs")
            {
                return CheckAddRs.FromXml(node);
            }
            if (type == "CheckModRs")
            {
                return CheckModRs.FromXml(node);
            }
            if (type == "CheckQueryRs")
            {
                return CheckQueryRs.FromXml(node);
            }
            if (type == "CreditCardChargeAddRs")
            {
                return CreditCardChargeAddRs.FromXml(node);
            }
            if (type == "CreditCardChargeModRs")
            {
                return CreditCardChargeModRs.FromXml(node);
            }
            if (type == "CreditCardChargeQueryRs")
            {
                return CreditCardChargeQueryRs.FromXml(node);
            }
            if (type == "CreditCardCreditAddRs")
            {
                return CreditCardCreditAddRs.FromXml(node);
            }
            if (type == "CreditCardCreditModRs")
            {
                return CreditCardCreditModRs.FromXml(node);
            }
            if (type == "CreditCardCreditQueryRs")
            {
                return CreditCardCreditQueryRs.FromXml(node);
            }
            if (type == "JournalEntryAddRs")
            {
                return JournalEntryAddRs.FromXml(node);
            }
            if (type == "JournalEntryModRs")
            {
                return JournalEntryModRs.FromXml(node);
            }
            if (type == "JournalEntryQueryRs")
            {
                return JournalEntryQueryRs.FromXml(node);
            }
            if (type == "DepositAddRs")
            {
                return DepositAddRs.FromXml(node);
            }
            if (type == "DepositModRs")
            {
                return DepositModRs.FromXml(node);
            }
            if (type == "DepositQueryRs")
            {
                return DepositQueryRs.FromXml(node);
            }
            // From ListDelRs to TransactionQueryRs the names do not follow the Add, Mod and Query
            // pattern: ListDisplay and TxnDisplay have Add and Mod without Query,
            // ClearedStatusModRs is Mod only, and DataEventRecoveryInfo has Del and Query.
            if (type == "ListDelRs")
            {
                return ListDelRs.FromXml(node);
            }
            if (type == "ListMergeRs")
            {
                return ListMergeRs.FromXml(node);
            }
            if (type == "ListDeletedQueryRs")
            {
                return ListDeletedQueryRs.FromXml(node);
            }
            if (type == "TxnDelRs")
            {
                return TxnDelRs.FromXml(node);
            }
            if (type == "TxnVoidRs")
            {
                return TxnVoidRs.FromXml(node);
            }
            if (type == "TxnDeletedQueryRs")
            {
                return TxnDeletedQueryRs.FromXml(node);
            }
            if (type == "ClearedStatusModRs")
            {
                return ClearedStatusModRs.FromXml(node);
            }
            if (type == "ListDisplayAddRs")
            {
                return ListDisplayAddRs.FromXml(node);
            }
            if (type == "ListDisplayModRs")
            {
                return ListDisplayModRs.FromXml(node);
            }
            if (type == "TxnDisplayAddRs")
            {
                return TxnDisplayAddRs.FromXml(node);
            }
            if (type == "TxnDisplayModRs")
            {
                return TxnDisplayModRs.FromXml(node);
            }
            if (type == "DataEventRecoveryInfoDelRs")
            {
                return DataEventRecoveryInfoDelRs.FromXml(node);
            }
            if (type == "DataEventRecoveryInfoQueryRs")
            {
                return DataEventRecoveryInfoQueryRs.FromXml(node);
            }
            if (type == "TransactionQueryRs")
            {
                return TransactionQueryRs.FromXml(node);
            }
            // BuildAssembly, TransferInventory and Transfer are full trios, ARRefundCreditCard and
            // VehicleMileage have Add and Query only, and ItemAssembliesCanBuildQueryRs,
            // ItemSitesQueryRs and BarCodeQueryRs are Query only.
            if (type == "BuildAssemblyAddRs")
            {
                return BuildAssemblyAddRs.FromXml(node);
            }
            if (type == "BuildAssemblyModRs")
            {
                return BuildAssemblyModRs.FromXml(node);
            }
            if (type == "BuildAssemblyQueryRs")
            {
                return BuildAssemblyQueryRs.FromXml(node);
            }
            if (type == "ItemAssembliesCanBuildQueryRs")
            {
                return ItemAssembliesCanBuildQueryRs.FromXml(node);
            }
            if (type == "ARRefundCreditCardAddRs")
            {
                return ARRefundCreditCardAddRs.FromXml(node);
            }
            if (type == "ARRefundCreditCardQueryRs")
            {
                return ARRefundCreditCardQueryRs.FromXml(node);
            }
            if (type == "VehicleMileageAddRs")
            {
                return VehicleMileageAddRs.FromXml(node);
            }
            if (type == "VehicleMileageQueryRs")
            {
                return VehicleMileageQueryRs.FromXml(node);
            }
            if (type == "TransferInventoryAddRs")
            {
                return TransferInventoryAddRs.FromXml(node);
            }
            if (type == "TransferInventoryModRs")
            {
                return TransferInventoryModRs.FromXml(node);
            }
            if (type == "TransferInventoryQueryRs")
            {
                return TransferInventoryQueryRs.FromXml(node);
            }
            if (type == "ItemSitesQueryRs")
            {
                return ItemSitesQueryRs.FromXml(node);
            }
            if (type == "BarCodeQueryRs")
            {
                return BarCodeQueryRs.FromXml(node);
            }
            if (type == "TransferAddRs")
            {
                return TransferAddRs.FromXml(node);
            }
            if (type == "TransferModRs")
            {
                return TransferModRs.FromXml(node);
            }
            if (type == "TransferQueryRs")
            {
                return TransferQueryRs.FromXml(node);
            }
            // Every report name from here to PayrollSummaryReportQueryRs is Query only, and each
            // maps to its own class even where two names differ by one word, such as Summary and
            // Detail.
            if (type == "GeneralSummaryReportQueryRs")
            {
                return GeneralSummaryReportQueryRs.FromXml(node);
            }
            if (type == "JobReportQueryRs")
            {
                return JobReportQueryRs.FromXml(node);
            }
            if (type == "TimeReportQueryRs")
            {
                return TimeReportQueryRs.FromXml(node);
            }
            if (type == "AgingReportQueryRs")
            {
                return AgingReportQueryRs.FromXml(node);
            }
            if (type == "BudgetSummaryReportQueryRs")
            {
                return BudgetSummaryReportQueryRs.FromXml(node);
            }
            if (type == "GeneralDetailReportQueryRs")
            {
                return GeneralDetailReportQueryRs.FromXml(node);
            }
            if (type == "CustomDetailReportQueryRs")
            {
                return CustomDetailReportQueryRs.FromXml(node);
            }
            if (type == "CustomSummaryReportQueryRs")
            {
                return CustomSummaryReportQueryRs.FromXml(node);
            }
            if (type == "PayrollDetailReportQueryRs")
            {
                return PayrollDetailReportQueryRs.FromXml(node);
            }
            if (type == "PayrollSummaryReportQueryRs")
            {
                return PayrollSummaryReportQueryRs.FromXml(node);
            }
            // DataExtDef has Add, Mod, Del and Query; DataExt has Add, Mod and Del but no Query,
            // so a DataExtQueryRs element reaches the final throw.
            if (type == "DataExtDefAddRs")
            {
                return DataExtDefAddRs.FromXml(node);
            }
            if (type == "DataExtDefModRs")
            {
                return DataExtDefModRs.FromXml(node);
            }
            if (type == "DataExtDefDelRs")
            {
                return DataExtDefDelRs.FromXml(node);
            }
            if (type == "DataExtDefQueryRs")
            {
                return DataExtDefQueryRs.FromXml(node);
            }
            if (type == "DataExtAddRs")
            {
                return DataExtAddRs.FromXml(node);
            }
            if (type == "DataExtModRs")
            {
                return DataExtModRs.FromXml(node);
            }
            if (type == "DataExtDelRs")
            {
                return DataExtDelRs.FromXml(node);
            }
            // The three subscription kinds each have Add and Query, and one SubscriptionDelRs
            // entry follows them with no kind in its name.
            if (type == "DataEventSubscriptionAddRs")
            {
                return DataEventSubscriptionAddRs.FromXml(node);
            }
            if (type == "DataEventSubscriptionQueryRs")
            {
                return DataEventSubscriptionQueryRs.FromXml(node);
            }
            if (type == "UIEventSubscriptionAddRs")
            {
                return UIEventSubscriptionAddRs.FromXml(node);
            }
            if (type == "UIEventSubscriptionQueryRs")
            {
                return UIEventSubscriptionQueryRs.FromXml(node);
            }
            if (type == "UIExtensionSubscriptionAddRs")
            {
                return UIExtensionSubscriptionAddRs.FromXml(node);
            }
            if (type == "UIExtensionSubscriptionQueryRs")
            {
                return UIExtensionSubscriptionQueryRs.FromXml(node);
            }
            if (type == "SubscriptionDelRs")
            {
                return SubscriptionDelRs.FromXml(node);
            }
            // Reached for any name not listed, including non-element children such as a comment
            // node, whose Name is #comment. The message is the unmatched name, so the failing node
            // can be read from it, and because the constructor calls this method, one unknown
            // child aborts the whole response.
            throw new System.NotImplementedException(type);
        }

        /// <summary>
        /// The constructor never assigns this, so it stays null unless internal code sets it after
        /// construction.
        /// </summary>
        public string QbSdkLogError { get; internal set; }

        /// <summary>
        /// Returns the exact text given to the constructor; it is not rebuilt from ResponseList or
        /// Attributes.
        /// </summary>
        public string ToXMLString()
        {
            return _xml;
        }

        /// <summary>
        /// Created empty for each instance, and the constructor reads no attributes from the XML
        /// into it.
        /// </summary>
        public IAttributesRsSet Attributes { get; } = new AttributesRsSet();
        /// <summary>
        /// Filled by the constructor with one entry per child node of QBXMLMsgsRs, in document
        /// order; an empty QBXMLMsgsRs leaves it empty.
        /// </summary>
        public IResponseList ResponseList { get; } = new ResponseList();

        /// <summary>
        /// Construction is all or nothing: LoadXml throws XmlException on malformed text, a missing
        /// QBXMLMsgsRs raises InvalidOperationException, and an unknown child name raises
        /// NotImplementedException. So any instance that exists holds a parsed entry for every
        /// child.
        /// </summary>
        internal MsgSetResponse(string xml)
        {
            _xml = xml;
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // The leading // searches the whole document, so this returns the first QBXMLMsgsRs
            // that is a direct child of any QBXML element, in document order; later matches are
            // ignored.
            var node = doc.SelectSingleNode("//QBXML/QBXMLMsgsRs");
            if (node == null)
            {
                throw new System.InvalidOperationException("Invalid qbXMLResponse");
            }
            // ChildNodes holds every node type. XmlDocument drops insignificant whitespace by
            // default because PreserveWhitespace is false, but comments and processing
            // instructions stay and are passed on like elements.
            foreach (XmlNode n in node.ChildNodes)
            {
                // n.Name is the qualified name, so a prefixed element such as ns:CustomerQueryRs
                // would not match its unprefixed branch.
                var o = GetResponseObject(n.Name, n);
                ResponseList.Add(o);
            }
        }
    }
}
