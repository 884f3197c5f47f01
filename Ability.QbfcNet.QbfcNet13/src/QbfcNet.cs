using System.Net.Http;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Dynamic;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Request shape for creating a sales tax item. It has no ListID or EditSequence, unlike
    /// IItemSalesTaxMod, so a new record carries no identity of its own. ExternalGUID appears here
    /// but not on the Mod shape, so it can only be supplied at creation.
    /// </summary>
    public interface IItemSalesTaxAdd : IQBBase {
        IQBStringType Name { get; }
        /// <summary>
        /// On requests the bar code is the structured IBarCode. The returned record exposes only
        /// BarCodeValue as a string, so code that copies a Ret into a Mod has to rebuild the
        /// IBarCode.
        /// </summary>
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType ItemDesc { get; }
        IQBPercentType TaxRate { get; }
        IQBBaseRef TaxVendorRef { get; }
        IQBBaseRef SalesTaxReturnLineRef { get; }
        IQBGUIDType ExternalGUID { get; }
        /// <summary>
        /// IncludeRetElementList appears on every Add, Mod and Query shape in this file. It names
        /// the elements wanted back in the matching Ret, so an element left out of it may be absent
        /// when the response is read.
        /// </summary>
        IBSTRList IncludeRetElementList { get; }
    }

    /// <summary>
    /// The response carries the created record plus ErrorRecovery. Code reading it should check
    /// both rather than assume ItemSalesTaxRet is present.
    /// </summary>
    public interface IItemSalesTaxAddRs : IResponse {
        IItemSalesTaxRet ItemSalesTaxRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// Groups other sales tax items through ItemSalesTaxRefList. The group itself has no TaxRate,
    /// ClassRef or TaxVendorRef, unlike a single IItemSalesTaxAdd.
    /// </summary>
    public interface IItemSalesTaxGroupAdd : IQBBase {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IQBGUIDType ExternalGUID { get; }
        IQBBaseRefList ItemSalesTaxRefList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSalesTaxGroupAddRs : IResponse {
        IItemSalesTaxGroupRet ItemSalesTaxGroupRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// The Mod shape identifies its target by ListID together with EditSequence. Both are taken
    /// from a previously read IItemSalesTaxGroupRet, which is the only shape here that exposes
    /// them.
    /// </summary>
    public interface IItemSalesTaxGroupMod : IQBBase {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IQBBaseRefList ItemSalesTaxRefList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSalesTaxGroupModRs : IResponse {
        IItemSalesTaxGroupRet ItemSalesTaxGroupRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// Query shapes that also implement IIteratorRq gain the iterator, iteratorID and metaData
    /// members. This one filters with the plain IORListQuery, while the single tax item query uses
    /// the OwnerID/Class variant.
    /// </summary>
    public interface IItemSalesTaxGroupQuery : IIteratorRq, IQBBase {
        IORListQuery ORListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
        /// <summary>
        /// OwnerIDList sits beside DataExtRetList on the returned record, which is where any
        /// matching extension data shows up.
        /// </summary>
        IGUIDList OwnerIDList { get; }
    }

    public interface IItemSalesTaxGroupQueryRs : IResponse {
        IItemSalesTaxGroupRetList ItemSalesTaxGroupRetList { get; }
    }

    /// <summary>
    /// Returned group record. TimeCreated, TimeModified and DataExtRetList exist only on this Ret
    /// side and cannot be set through Add or Mod.
    /// </summary>
    public interface IItemSalesTaxGroupRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IQBGUIDType ExternalGUID { get; }
        IQBBaseRefList ItemSalesTaxRefList { get; }
        IDataExtRetList DataExtRetList { get; }
    }

    /// <summary>
    /// The Mod shape mirrors IItemSalesTaxAdd but drops ExternalGUID and adds ListID and
    /// EditSequence.
    /// </summary>
    public interface IItemSalesTaxMod : IQBBase {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType ItemDesc { get; }
        IQBPercentType TaxRate { get; }
        IQBBaseRef TaxVendorRef { get; }
        IQBBaseRef SalesTaxReturnLineRef { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSalesTaxModRs : IResponse {
        IItemSalesTaxRet ItemSalesTaxRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// Uses IORListQueryWithOwnerIDAndClass because sales tax items carry a ClassRef, which the
    /// group query has no need for.
    /// </summary>
    public interface IItemSalesTaxQuery : IIteratorRq, IQBBase {
        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }

    public interface IItemSalesTaxQueryRs : IResponse {
        IItemSalesTaxRetList ItemSalesTaxRetList { get; }
    }

    public interface IItemSalesTaxRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType ItemDesc { get; }
        IQBPercentType TaxRate { get; }
        IQBBaseRef TaxVendorRef { get; }
        IQBBaseRef SalesTaxReturnLineRef { get; }
        IQBGUIDType ExternalGUID { get; }
        IDataExtRetList DataExtRetList { get; }
    }

    /// <summary>
    /// ORSalesPurchase is an either/or choice between sales and purchase details. IItemServiceMod
    /// swaps it for IORSalesPurchaseMod, so the Add and Mod shapes for that choice are not
    /// interchangeable.
    /// </summary>
    public interface IItemServiceAdd : IQBBase {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBBaseRef UnitOfMeasureSetRef { get; }
        IQBBoolType IsTaxIncluded { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORSalesPurchase ORSalesPurchase { get; }
        IQBGUIDType ExternalGUID { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemServiceAddRs : IResponse {
        IItemServiceRet ItemServiceRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface IItemServiceMod : IQBBase {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBBaseRef UnitOfMeasureSetRef { get; }
        /// <summary>
        /// ForceUOMChange exists only on the Mod shape. It goes with changing UnitOfMeasureSetRef
        /// on an item that already exists.
        /// </summary>
        IQBBoolType ForceUOMChange { get; }
        IQBBoolType IsTaxIncluded { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORSalesPurchaseMod ORSalesPurchaseMod { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemServiceModRs : IResponse {
        IItemServiceRet ItemServiceRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface IItemServiceQuery : IIteratorRq, IQBBase {
        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }

    public interface IItemServiceQueryRs : IResponse {
        IItemServiceRetList ItemServiceRetList { get; }
    }

    /// <summary>
    /// FullName and Sublevel appear only on the returned record. They come from ParentRef nesting
    /// and are never sent.
    /// </summary>
    public interface IItemServiceRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType FullName { get; }
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBIntType Sublevel { get; }
        IQBBaseRef UnitOfMeasureSetRef { get; }
        IQBBoolType IsTaxIncluded { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORSalesPurchase ORSalesPurchase { get; }
        IQBGUIDType ExternalGUID { get; }
        IDataExtRetList DataExtRetList { get; }
    }

    /// <summary>
    /// Holds both an item filter and a site filter at once. IItemSitesFilter instead wraps an OR
    /// choice between them.
    /// </summary>
    public interface IItemSiteFilter : IQBBase {
        IItemFilter ItemFilter { get; }
        ISiteFilter SiteFilter { get; }
    }

    public interface IItemSitesFilter : IQBBase {
        IORItemSitesFilter ORItemSitesFilter { get; }
    }

    /// <summary>
    /// Unlike the list item queries, this one has MaxReturned and ActiveStatus directly on the
    /// request. It also has no OwnerIDList.
    /// </summary>
    public interface IItemSitesQuery : IIteratorRq, IQBBase {
        IORItemSitesQuery ORItemSitesQuery { get; }
        IQBIntType MaxReturned { get; }
        IQBENActiveStatusType ActiveStatus { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSitesQueryRs : IResponse {
        IItemSitesRetList ItemSitesRetList { get; }
    }

    /// <summary>
    /// ORItemAssemblyORInventory says which kind of item the site row refers to. The quantity
    /// members are read-only results and have no matching Add or Mod shape in this file.
    /// </summary>
    public interface IItemSitesRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IORItemAssemblyORInventory ORItemAssemblyORInventory { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IQBQuanType ReorderLevel { get; }
        IQBQuanType QuantityOnHand { get; }
        IQBQuanType QuantityOnPurchaseOrders { get; }
        IQBQuanType QuantityOnSalesOrders { get; }
        IQBQuanType QuantityToBeBuiltByPendingBuildTxns { get; }
        IQBQuanType QuantityRequiredByPendingBuildTxns { get; }
        IQBQuanType QuantityOnPendingTransfers { get; }
        IQBQuanType AssemblyBuildPoint { get; }
    }

    public interface IItemSubtotalAdd : IQBBase {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IQBGUIDType ExternalGUID { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSubtotalAddRs : IResponse {
        IItemSubtotalRet ItemSubtotalRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface IItemSubtotalMod : IQBBase {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IItemSubtotalModRs : IResponse {
        IItemSubtotalRet ItemSubtotalRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface IItemSubtotalQuery : IIteratorRq, IQBBase {
        IORListQuery ORListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }

    public interface IItemSubtotalQueryRs : IResponse {
        IItemSubtotalRetList ItemSubtotalRetList { get; }
    }

    public interface IItemSubtotalRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        /// <summary>
        /// SpecialItemType is returned only. Neither IItemSubtotalAdd nor IItemSubtotalMod can set
        /// it.
        /// </summary>
        IQBENSpecialItemTypeType SpecialItemType { get; }
        IQBGUIDType ExternalGUID { get; }
        IDataExtRetList DataExtRetList { get; }
    }

    /// <summary>
    /// The member names starting with lowercase "is" are kept exactly as written. Renaming them
    /// breaks every caller.
    /// </summary>
    public interface IItemsAndInventoryPreferences : IQBBase {
        IQBBoolType EnhancedInventoryReceivingEnabled { get; }
        IQBENIsTrackingSerialOrLotNumberType IsTrackingSerialOrLotNumber { get; }
        IQBBoolType isTrackingOnSalesTransactionsEnabled { get; }
        IQBBoolType isTrackingOnPurchaseTransactionsEnabled { get; }
        IQBBoolType isTrackingOnInventoryAdjustmentEnabled { get; }
        IQBBoolType isTrackingOnBuildAssemblyEnabled { get; }
        IQBBoolType FIFOEnabled { get; }
        IQBDateType FIFOEffectiveDate { get; }
        IQBBoolType IsRSBEnabled { get; }
        IQBBoolType IsBarcodeEnabled { get; }
    }

    /// <summary>
    /// Shared by the query requests that support paged retrieval. The member names are lowercase as
    /// written.
    /// </summary>
    public interface IIteratorRq {
        IQBENiteratorType iterator { get; }
        IQBUUIDType iteratorID { get; }
        IQBENmetaDataType metaData { get; }
    }

    /// <summary>
    /// Report request. It does not implement IIteratorRq, and its response returns a single
    /// IReportRet, not a list.
    /// </summary>
    public interface IJobReportQuery : IQBBase {
        IQBENJobReportTypeType JobReportType { get; }
        IQBBoolType DisplayReport { get; }
        IORReportPeriod ORReportPeriod { get; }
        IReportAccountFilter ReportAccountFilter { get; }
        IReportEntityFilter ReportEntityFilter { get; }
        IReportItemFilter ReportItemFilter { get; }
        IReportClassFilter ReportClassFilter { get; }
        IReportTxnTypeFilter ReportTxnTypeFilter { get; }
        IORReportModifiedDate ORReportModifiedDate { get; }
        IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get; }
        IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get; }
        IQBENSummarizeColumnsByType SummarizeColumnsBy { get; }
        IQBBoolType IncludeSubcolumns { get; }
    }

    public interface IJobReportQueryRs : IResponse {
        IReportRet ReportRet { get; }
    }

    public interface IJobTypeAdd : IQBBase {
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ParentRef { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IJobTypeAddRs : IResponse {
        IJobTypeRet JobTypeRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface IJobTypeMetaData : IQBBase {
        IQBIntType MaxCapacity { get; }
    }

    /// <summary>
    /// Unlike most list queries here, this one does not implement IIteratorRq and has no
    /// OwnerIDList.
    /// </summary>
    public interface IJobTypeQuery : IQBBase {
        IORListQuery ORListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IJobTypeQueryRs : IResponse {
        IJobTypeRetList JobTypeRetList { get; }
    }

    public interface IJobTypeRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType FullName { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ParentRef { get; }
        IQBIntType Sublevel { get; }
    }

    public interface IJobsAndEstimatesPreferences : IQBBase {
        IQBBoolType IsUsingEstimates { get; }
        IQBBoolType IsUsingProgressInvoicing { get; }
        IQBBoolType IsPrintingItemsWithZeroAmounts { get; }
    }

    /// <summary>
    /// IJournalCreditLine and IJournalDebitLine have identical members. Only the interface type
    /// tells a credit from a debit, so swapping the types reverses the entry.
    /// </summary>
    public interface IJournalCreditLine : IQBBase {
        IQBStringType defMacro { get; }
        IQBIDType TxnLineID { get; }
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBAmountType TaxAmount { get; }
        IQBStringType Memo { get; }
        IQBBaseRef EntityRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBENBillableStatusType BillableStatus { get; }
    }

    public interface IJournalDebitLine : IQBBase {
        IQBStringType defMacro { get; }
        IQBIDType TxnLineID { get; }
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBAmountType TaxAmount { get; }
        IQBStringType Memo { get; }
        IQBBaseRef EntityRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBENBillableStatusType BillableStatus { get; }
    }

    /// <summary>
    /// Lines go in through ORJournalLineList, which holds either credit or debit lines.
    /// ORHomeCurrencyAdjustment is an OR choice on Add, while the Mod shape exposes
    /// IsAmountsEnteredInHomeCurrency, CurrencyRef and ExchangeRate as separate members.
    /// </summary>
    public interface IJournalEntryAdd : IQBBase {
        IQBStringType defMacro { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBStringType Memo { get; }
        IQBBoolType IsAdjustment { get; }
        IORHomeCurrencyAdjustment ORHomeCurrencyAdjustment { get; }
        IQBGUIDType ExternalGUID { get; }
        IORJournalLineList ORJournalLineList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IJournalEntryAddRs : IResponse {
        IJournalEntryRet JournalEntryRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// Mod lines use IJournalLineMod, where the credit or debit side is a JournalLineType value and
    /// not a separate type. Memo is absent at the header level here, though Add and Ret both have
    /// it.
    /// </summary>
    public interface IJournalEntryMod : IQBBase {
        IQBIDType TxnID { get; }
        IQBStringType EditSequence { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBoolType IsAdjustment { get; }
        IQBBoolType IsAmountsEnteredInHomeCurrency { get; }
        IQBBaseRef CurrencyRef { get; }
        IQBFloatType ExchangeRate { get; }
        IJournalLineModList JournalLineModList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface IJournalEntryModRs : IResponse {
        IJournalEntryRet JournalEntryRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// IncludeLineItems decides whether line data is requested alongside the header.
    /// </summary>
    public interface IJournalEntryQuery : IIteratorRq, IQBBase {
        IORTxnQuery ORTxnQuery { get; }
        IQBBoolType IncludeLineItems { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }

    public interface IJournalEntryQueryRs : IResponse {
        IJournalEntryRetList JournalEntryRetList { get; }
    }

    /// <summary>
    /// Keyed by TxnID rather than ListID, like other transactions. TxnNumber appears only on the
    /// returned record.
    /// </summary>
    public interface IJournalEntryRet : IQBBase {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBStringType Memo { get; }
        IQBBoolType IsAdjustment { get; }
        IQBBoolType IsHomeCurrencyAdjustment { get; }
        IQBBoolType IsAmountsEnteredInHomeCurrency { get; }
        IQBBaseRef CurrencyRef { get; }
        IQBFloatType ExchangeRate { get; }
        IQBGUIDType ExternalGUID { get; }
        IORJournalLineList ORJournalLineList { get; }
        IDataExtRetList DataExtRetList { get; }
    }

    /// <summary>
    /// The one line shape used for both sides when modifying. TxnLineID points at an existing line.
    /// </summary>
    public interface IJournalLineMod : IQBBase {
        IQBIDType TxnLineID { get; }
        IQBENJournalLineTypeType JournalLineType { get; }
        IQBBaseRef AccountRef { get; }
        IQBAmountType Amount { get; }
        IQBAmountType TaxAmount { get; }
        IQBStringType Memo { get; }
        IQBBaseRef EntityRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ItemSalesTaxRef { get; }
        IQBENBillableStatusType BillableStatus { get; }
    }

    /// <summary>
    /// Leads use LocationsList and LeadContactsList on Add, swap them for the Mod lists on
    /// ILeadMod, and read them back through the Ret lists. Each stage has its own element type.
    /// </summary>
    public interface ILeadAdd : IQBBase {
        IQBStringType FullName { get; }
        IQBENStatusType Status { get; }
        IQBStringType CompanyName { get; }
        IQBStringType MainPhone { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        ILocationsList LocationsList { get; }
        ILeadContactsList LeadContactsList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface ILeadAddRs : IResponse {
        ILeadRet LeadRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    public interface ILeadAddress : IQBBase {
        IQBStringType Addr1 { get; }
        IQBStringType Addr2 { get; }
        IQBStringType Addr3 { get; }
        IQBStringType Addr4 { get; }
        IQBStringType Addr5 { get; }
    }

    public interface ILeadContacts : IQBBase {
        IQBStringType Salutation { get; }
        IQBStringType FirstName { get; }
        IQBStringType MiddleName { get; }
        IQBStringType LastName { get; }
        IQBStringType JobTitle { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        IQBBoolType IsPrimaryContact { get; }
    }

    /// <summary>
    /// LeadContactID is present on the Mod and Ret contact shapes but not on ILeadContacts. It is
    /// the only member that ties a modification to an existing contact.
    /// </summary>
    public interface ILeadContactsMod : IQBBase {
        IQBIntType LeadContactID { get; }
        IQBStringType Salutation { get; }
        IQBStringType FirstName { get; }
        IQBStringType MiddleName { get; }
        IQBStringType LastName { get; }
        IQBStringType JobTitle { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        IQBBoolType IsPrimaryContact { get; }
    }

    public interface ILeadContactsRet : IQBBase {
        IQBIntType LeadContactID { get; }
        IQBStringType Salutation { get; }
        IQBStringType FirstName { get; }
        IQBStringType MiddleName { get; }
        IQBStringType LastName { get; }
        IQBStringType JobTitle { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        IQBBoolType IsPrimaryContact { get; }
    }

    /// <summary>
    /// Like IListFilter but without ActiveStatus.
    /// </summary>
    public interface ILeadListFilter : IQBBase {
        IQBIntType MaxReturned { get; }
        IQBDateTimeType FromModifiedDate { get; }
        IQBDateTimeType ToModifiedDate { get; }
        IORNameFilter ORNameFilter { get; }
    }

#if QBFC_REPEAT // repeat of the interfaces in LeadMod.cs, LeadModRs.cs, LeadQuery.cs, LeadQueryRs.cs: left out of the build
    public interface ILeadMod : IQBBase {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType FullName { get; }
        IQBENStatusType Status { get; }
        IQBStringType CompanyName { get; }
        IQBStringType MainPhone { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        ILocationsModList LocationsModList { get; }
        ILeadContactsModList LeadContactsModList { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface ILeadModRs : IResponse {
        ILeadRet LeadRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }

    /// <summary>
    /// Filters through IORLeadListQuery and has no OwnerIDList.
    /// </summary>
    public interface ILeadQuery : IIteratorRq, IQBBase {
        IORLeadListQuery ORLeadListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }

    public interface ILeadQueryRs : IResponse {
        ILeadRetList LeadRetList { get; }
    }
#endif

    public interface ILeadRet : IQBBase {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType FullName { get; }
        IQBENStatusType Status { get; }
        IQBStringType CompanyName { get; }
        IQBStringType MainPhone { get; }
        IAdditionalContactRefList AdditionalContactRefList { get; }
        ILocationsRetList LocationsRetList { get; }
        ILeadContactsRetList LeadContactsRetList { get; }
    }

    public interface ILinkToTxn : IQBBase {
        IQBIDType TxnID { get; }
        IQBIDType TxnLineID { get; }
    }

    /// <summary>
    /// TxnLineDetailList gives line-level detail for a linked transaction. ILinkToTxn, by contrast,
    /// only names a TxnID and TxnLineID.
    /// </summary>
    public interface ILinkedTxn : IQBBase {
        IQBIDType TxnID { get; }
        IQBENTxnTypeType TxnType { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBENLinkTypeType LinkType { get; }
        IQBAmountType Amount { get; }
        ITxnLineDetailList TxnLineDetailList { get; }
    }

#if QBFC_REPEAT // repeat of the interfaces in ListDataExt.cs, ListDel.cs: left out of the build
    public interface IListDataExt : IQBBase {
        IQBENListDataExtTypeType ListDataExtType { get; }
        IQBBaseRef ListObjRef { get; }
    }

    public interface IListDel : IQBBase {
        IQBENListDelTypeType ListDelType { get; }
        IQBIDType ListID { get; }
    }
#endif

    /// <summary>
    /// The delete response echoes ListDelType and ListID and adds TimeDeleted and FullName. Those
    /// two extra members are the only record of the item left in the response.
    /// </summary>
    public interface IListDelRs : IResponse {
        IQBENListDelTypeType ListDelType { get; }
        IQBIDType ListID { get; }
        IQBDateTimeType TimeDeleted { get; }
        IQBStringType FullName { get; }
    }

#if QBFC_REPEAT // repeat of the interfaces in ListDeletedQuery.cs: left out of the build
    public interface IListDeletedQuery : IQBBase {
        IENListDelTypeList ListDelTypeList { get; }
        IDeletedDateRangeFilter DeletedDateRangeFilter { get; }
        IBSTRList IncludeRetElementList { get; }
    }
#endif

    public interface IListDeletedQueryRs : IResponse {
        IListDeletedRetList ListDeletedRetList { get; }
    }

    /// <summary>
    /// Unlike IListDelRs, each deleted entry also reports TimeCreated.
    /// </summary>
    public interface IListDeletedRet : IQBBase {
        IQBENListDelTypeType ListDelType { get; }
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeDeleted { get; }
        IQBStringType FullName { get; }
    }

    public interface IListDisplayAdd : IQBBase {
        IQBENListDisplayAddTypeType ListDisplayAddType { get; }
    }

    public interface IListDisplayMod : IQBBase {
        IQBENListDisplayModTypeType ListDisplayModType { get; }
        IQBIDType ListID { get; }
    }

    /// <summary>
    /// AfterMergeListID appears alongside ListEventOperation. A merge leaves a second ListID to
    /// follow.
    /// </summary>
    public interface IListEvent : IQBBase {
        IQBENListEventTypeType ListEventType { get; }
        IQBENListEventOperationType ListEventOperation { get; }
        IQBIDType ListID { get; }
        IQBIDType AfterMergeListID { get; }
    }

    public interface IListEventSubscription : IQBBase {
        IENListEventTypeList ListEventTypeList { get; }
        IENListEventOperationList ListEventOperationList { get; }
    }

    public interface IListFilter : IQBBase {
        IQBIntType MaxReturned { get; }
        IQBENActiveStatusType ActiveStatus { get; }
        IQBDateTimeType FromModifiedDate { get; }
        IQBDateTimeType ToModifiedDate { get; }
        IORNameFilter ORNameFilter { get; }
    }

    /// <summary>
    /// SameShipAddrOk is a request-only flag. The response reports MergedFrom and MergedTo, not the
    /// MergeFrom and MergeTo inputs.
    /// </summary>
    public interface IListMerge : IQBBase {
        IQBENListMergeTypeType ListMergeType { get; }
        IMergeFrom MergeFrom { get; }
        IMergeTo MergeTo { get; }
        IQBBoolType SameShipAddrOk { get; }
    }

    public interface IListMergeRs : IResponse {
        IQBENListMergeTypeType ListMergeType { get; }
        IMergedFrom MergedFrom { get; }
        IMergedTo MergedTo { get; }
    }

    /// <summary>
    /// Each member covers one list kind. IJobTypeMetaData, for example, exposes only MaxCapacity.
    /// </summary>
    public interface IListMetaData : IQBBase {
        IAccountMetaData AccountMetaData { get; }
        IBillingRateMetaData BillingRateMetaData { get; }
        IClassMetaData ClassMetaData { get; }
        ICustomerMsgMetaData CustomerMsgMetaData { get; }
        ICustomerTypeMetaData CustomerTypeMetaData { get; }
        IEntityMetaData EntityMetaData { get; }
        IItemMetaData ItemMetaData { get; }
        IJobTypeMetaData JobTypeMetaData { get; }
        IPaymentMethodMetaData PaymentMethodMetaData { get; }
        IPayrollItemMetaData PayrollItemMetaData { get; }
        IPriceLevelMetaData PriceLevelMetaData { get; }
        ISalesRepMetaData SalesRepMetaData { get; }
        ISalesTaxCodeMetaData SalesTaxCodeMetaData { get; }
        IShipMethodMetaData ShipMethodMetaData { get; }
        ITemplateMetaData TemplateMetaData { get; }
        ITermsMetaData TermsMetaData { get; }
        IToDoMetaData ToDoMetaData { get; }
        IVehicleMetaData VehicleMetaData { get; }
        IVendorTypeMetaData VendorTypeMetaData { get; }
    }

    public interface IListTypeID : IQBBase {
        IQBENListTypeType ListType { get; }
        IQBIDType ListID { get; }
    }

    /// <summary>
    /// The same as IListFilter plus ClassFilter.
    /// </summary>
    public interface IListWithClassFilter : IQBBase {
        IQBIntType MaxReturned { get; }
        IQBENActiveStatusType ActiveStatus { get; }
        IQBDateTimeType FromModifiedDate { get; }
        IQBDateTimeType ToModifiedDate { get; }
        IORNameFilter ORNameFilter { get; }
        IClassFilter ClassFilter { get; }
    }

    public interface ILocations : IQBBase {
        IQBStringType Location { get; }
        ILeadAddress LeadAddress { get; }
    }

    /// <summary>
    /// LocationID is what separates a modified location from ILocations, which has none.
    /// </summary>
    public interface ILocationsMod : IQBBase {
        IQBIntType LocationID { get; }
        IQBStringType Location { get; }
        ILeadAddress LeadAddress { get; }
    }
}
