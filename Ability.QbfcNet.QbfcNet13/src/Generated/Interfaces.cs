// Interfaces the model names but did not declare, written from their classes.
using System;
using System.Collections.Generic;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Adds no members of its own, so a value of this type offers only what IQBBase has.
	/// </summary>
	public interface IAccountTaxLineInfoQuery : IQBBase { }
	/// <summary>
	/// Read-only shape of a returned charge. Identity and change-tracking fields come first, then
	/// customer, item, site, quantity and money fields, then dates, links to other transactions and
	/// custom data. Each field is a typed value object rather than a raw value.
	/// </summary>
	public interface IChargeRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		/// <summary>
		/// In the QuickBooks SDK a modify request must carry the current EditSequence along with
		/// the id it changes; this is where a caller reads that value.
		/// </summary>
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBBaseRef CustomerRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IQBBaseRef ItemRef { get; }
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
		/// <summary>
		/// Quantity, Rate and Amount use IQBQuanType, IQBPriceType and IQBAmountType, which are all
		/// declared below as IQBDoubleType with nothing added.
		/// </summary>
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IQBBaseRef OverrideUOMSetRef { get; }
		IQBPriceType Rate { get; }
		IQBAmountType Amount { get; }
		IQBAmountType BalanceRemaining { get; }
		IQBStringType Desc { get; }
		IQBBaseRef ARAccountRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBDateType BilledDate { get; }
		IQBDateType DueDate { get; }
		IQBBoolType IsPaid { get; }
		IQBGUIDType ExternalGUID { get; }
		/// <summary>
		/// LinkedTxnList and DataExtRetList close the record, as they do on ICheckRet and
		/// ISalesReceiptRet.
		/// </summary>
		ILinkedTxnList LinkedTxnList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
	/// <summary>
	/// Read-only shape of a returned check. It holds the paying account, the payee, the amount,
	/// currency fields and the address in both structured and block form. It carries expense lines
	/// and item lines side by side.
	/// </summary>
	public interface ICheckRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBBaseRef AccountRef { get; }
		IQBBaseRef PayeeEntityRef { get; }
		IQBStringType RefNumber { get; }
		IQBDateType TxnDate { get; }
		IQBAmountType Amount { get; }
		/// <summary>
		/// CurrencyRef, ExchangeRate and AmountInHomeCurrency sit together; ExchangeRate is an
		/// IQBFloatType, based on float, unlike the IQBDoubleType money fields.
		/// </summary>
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBAmountType AmountInHomeCurrency { get; }
		IQBStringType Memo { get; }
		IAddress Address { get; }
		IAddressBlock AddressBlock { get; }
		IQBBoolType IsToBePrinted { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBGUIDType ExternalGUID { get; }
		ILinkedTxnList LinkedTxnList { get; }
		/// <summary>
		/// Expense lines use IExpenseLineRetList, the same list type Program.Print walks with Count
		/// and GetAt on a bill.
		/// </summary>
		IExpenseLineRetList ExpenseLineRetList { get; }
		IORItemLineRetList ORItemLineRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
	/// <summary>
	/// Response types with no members of their own, so everything a caller reads comes through
	/// IResponse.
	/// </summary>
	public interface IClearedStatusModRs : IResponse { }
	public interface IDataEventRecoveryInfoDelRs : IResponse { }
	/// <summary>
	/// Each IEN…List from here down is IQBEnumBaseListType closed over its own enum, so a list
	/// built for one enum does not accept values of another.
	/// </summary>
	public interface IENAccountTypeList : IQBEnumBaseListType<ENAccountType> { }
	public interface IENAssignToObjectList : IQBEnumBaseListType<ENAssignToObject> { }
	public interface IENCompanyFileEventOperationList : IQBEnumBaseListType<ENCompanyFileEventOperation> { }
	public interface IENEnabledIfList : IQBEnumBaseListType<ENEnabledIf> { }
	public interface IENEnabledIfNotList : IQBEnumBaseListType<ENEnabledIfNot> { }
	public interface IENIncludeColumnList : IQBEnumBaseListType<ENIncludeColumn> { }
	public interface IENListDelTypeList : IQBEnumBaseListType<ENListDelType> { }
	public interface IENListEventOperationList : IQBEnumBaseListType<ENListEventOperation> { }
	public interface IENListEventTypeList : IQBEnumBaseListType<ENListEventType> { }
	public interface IENMappingCategoryList : IQBEnumBaseListType<ENMappingCategory> { }
	public interface IENPaymentMethodTypeList : IQBEnumBaseListType<ENPaymentMethodType> { }
	public interface IENRemoveFromObjectList : IQBEnumBaseListType<ENRemoveFromObject> { }
	public interface IENTxnDelTypeList : IQBEnumBaseListType<ENTxnDelType> { }
	public interface IENTxnEventOperationList : IQBEnumBaseListType<ENTxnEventOperation> { }
	public interface IENTxnEventTypeList : IQBEnumBaseListType<ENTxnEventType> { }
	public interface IENTxnTypeFilterList : IQBEnumBaseListType<ENTxnTypeFilter> { }
	public interface IENVisibleIfList : IQBEnumBaseListType<ENVisibleIf> { }
	public interface IENVisibleIfNotList : IQBEnumBaseListType<ENVisibleIfNot> { }
	/// <summary>
	/// Adds nothing to IStringList, so GUIDs are held as strings; IORDataExtDefQuery.OwnerIDList
	/// uses this type.
	/// </summary>
	public interface IGUIDList : IStringList { }
	/// <summary>
	/// Like the two response types above, these add nothing to IResponse.
	/// </summary>
	public interface IListDisplayAddRs : IResponse { }
	public interface IListDisplayModRs : IResponse { }
	/// <summary>
	/// A location keyed by LocationID, an IQBIntType, with its address both as plain text in
	/// MainAddress and as an ILeadAddress.
	/// </summary>
	public interface ILocationsRet : IQBBase
	{
		IQBIntType LocationID { get; }
		IQBStringType MainAddress { get; }
		IQBStringType Location { get; }
		ILeadAddress LeadAddress { get; }
	}
	/// <summary>
	/// ILotAdjustment and ILotNumberAdjustment share LotNumber and CountAdjustment; the second also
	/// names the site location the count applies to.
	/// </summary>
	public interface ILotAdjustment : IQBBase
	{
		IQBStringType LotNumber { get; }
		IQBIntType CountAdjustment { get; }
	}
	public interface ILotNumberAdjustment : IQBBase
	{
		IQBStringType LotNumber { get; }
		IQBIntType CountAdjustment { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
	}
	/// <summary>
	/// Pairs one account reference with a ForceMapping flag.
	/// </summary>
	public interface IMappingAccount : IQBBase
	{
		IQBBaseRef AccountRef { get; }
		IQBBoolType ForceMapping { get; }
	}
	/// <summary>
	/// AddToMenu is an enum-typed value; ORMenuSubmenu holds whichever of its alternatives is in
	/// use.
	/// </summary>
	public interface IMenuExtensionSubscription : IQBBase
	{
		IQBENAddToMenuType AddToMenu { get; }
		IORMenuSubmenu ORMenuSubmenu { get; }
	}
	/// <summary>
	/// Menu text and an event tag are both plain strings, and DisplayCondition is a separate
	/// object.
	/// </summary>
	public interface IMenuItem : IQBBase
	{
		IQBStringType MenuText { get; }
		IQBStringType EventTag { get; }
		IDisplayCondition DisplayCondition { get; }
	}
	/// <summary>
	/// IMergeFrom and IMergeTo have the same shape, ListID plus EditSequence, so only their role
	/// tells them apart.
	/// </summary>
	public interface IMergeFrom : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
	}
	public interface IMergeTo : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
	}
	/// <summary>
	/// After a merge the record merged away reports TimeDeleted, while the one merged into reports
	/// its creation and modification times and a fresh EditSequence.
	/// </summary>
	public interface IMergedFrom : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeDeleted { get; }
		IQBStringType FullName { get; }
	}
	public interface IMergedTo : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType FullName { get; }
	}
	/// <summary>
	/// Same two bounds as IModifiedDateRangeFilter below; IORDateRangeFilter uses the filter
	/// variant.
	/// </summary>
	public interface IModifiedDateRange : IQBBase
	{
		IQBDateTimeType FromModifiedDate { get; }
		IQBDateTimeType ToModifiedDate { get; }
	}
	public interface IModifiedDateRangeFilter : IQBBase
	{
		IQBDateTimeType FromModifiedDate { get; }
		IQBDateTimeType ToModifiedDate { get; }
	}
	/// <summary>
	/// One set of requests. Each Append…Rq call returns the typed object of the request it adds,
	/// and the caller fills that object in, as Program does with AppendBillAddRq. The whole set is
	/// then sent in one go, and Program reads the answers through a ResponseList.
	/// </summary>
	public interface IMsgSetRequest
	{
		/// <summary>
		/// Set-wide options, such as OnError, which Program sets to roeContinue.
		/// </summary>
		IAttributesRqSet Attributes { get; }
		IRequestList RequestList { get; }
		IAccountAdd AppendAccountAddRq();
		IAccountMod AppendAccountModRq();
		IAccountQuery AppendAccountQueryRq();
		/// <summary>
		/// This method, AppendPayrollLastPeriodQueryRq and AppendSalesTaxReturnQueryRq return
		/// nothing, so for these three the caller gets no object to set fields on.
		/// </summary>
		void AppendAccountTaxLineInfoQueryRq();
		IAgingReportQuery AppendAgingReportQueryRq();
		IARRefundCreditCardAdd AppendARRefundCreditCardAddRq();
		IARRefundCreditCardQuery AppendARRefundCreditCardQueryRq();
		IBarCodeQuery AppendBarCodeQueryRq();
		IBillAdd AppendBillAddRq();
		IBillingRateAdd AppendBillingRateAddRq();
		IBillingRateQuery AppendBillingRateQueryRq();
		IBillMod AppendBillModRq();
		IBillPaymentCheckAdd AppendBillPaymentCheckAddRq();
		IBillPaymentCheckMod AppendBillPaymentCheckModRq();
		IBillPaymentCheckQuery AppendBillPaymentCheckQueryRq();
		IBillPaymentCreditCardAdd AppendBillPaymentCreditCardAddRq();
		IBillPaymentCreditCardQuery AppendBillPaymentCreditCardQueryRq();
		/// <summary>
		/// Program fills the returned query through its ORBillQuery.RefNumberList.
		/// </summary>
		IBillQuery AppendBillQueryRq();
		IBillToPayQuery AppendBillToPayQueryRq();
		IBudgetSummaryReportQuery AppendBudgetSummaryReportQueryRq();
		IBuildAssemblyAdd AppendBuildAssemblyAddRq();
		IBuildAssemblyMod AppendBuildAssemblyModRq();
		IBuildAssemblyQuery AppendBuildAssemblyQueryRq();
		IChargeAdd AppendChargeAddRq();
		IChargeMod AppendChargeModRq();
		IChargeQuery AppendChargeQueryRq();
		ICheckAdd AppendCheckAddRq();
		ICheckMod AppendCheckModRq();
		ICheckQuery AppendCheckQueryRq();
		IClassAdd AppendClassAddRq();
		IClassMod AppendClassModRq();
		IClassQuery AppendClassQueryRq();
		IClearedStatusMod AppendClearedStatusModRq();
		ICompanyActivityQuery AppendCompanyActivityQueryRq();
		ICompanyQuery AppendCompanyQueryRq();
		ICreditCardChargeAdd AppendCreditCardChargeAddRq();
		ICreditCardChargeMod AppendCreditCardChargeModRq();
		ICreditCardChargeQuery AppendCreditCardChargeQueryRq();
		ICreditCardCreditAdd AppendCreditCardCreditAddRq();
		ICreditCardCreditMod AppendCreditCardCreditModRq();
		ICreditCardCreditQuery AppendCreditCardCreditQueryRq();
		ICreditMemoAdd AppendCreditMemoAddRq();
		ICreditMemoMod AppendCreditMemoModRq();
		ICreditMemoQuery AppendCreditMemoQueryRq();
		ICurrencyAdd AppendCurrencyAddRq();
		ICurrencyMod AppendCurrencyModRq();
		ICurrencyQuery AppendCurrencyQueryRq();
		ICustomDetailReportQuery AppendCustomDetailReportQueryRq();
		ICustomerAdd AppendCustomerAddRq();
		ICustomerMod AppendCustomerModRq();
		ICustomerMsgAdd AppendCustomerMsgAddRq();
		ICustomerMsgQuery AppendCustomerMsgQueryRq();
		ICustomerQuery AppendCustomerQueryRq();
		ICustomerTypeAdd AppendCustomerTypeAddRq();
		ICustomerTypeQuery AppendCustomerTypeQueryRq();
		ICustomSummaryReportQuery AppendCustomSummaryReportQueryRq();
		IDataEventRecoveryInfoDel AppendDataEventRecoveryInfoDelRq();
		IDataEventRecoveryInfoQuery AppendDataEventRecoveryInfoQueryRq();
		IDataExtAdd AppendDataExtAddRq();
		IDataExtDefAdd AppendDataExtDefAddRq();
		IDataExtDefDel AppendDataExtDefDelRq();
		IDataExtDefMod AppendDataExtDefModRq();
		IDataExtDefQuery AppendDataExtDefQueryRq();
		IDataExtDel AppendDataExtDelRq();
		IDataExtMod AppendDataExtModRq();
		IDateDrivenTermsAdd AppendDateDrivenTermsAddRq();
		IDateDrivenTermsQuery AppendDateDrivenTermsQueryRq();
		IDepositAdd AppendDepositAddRq();
		IDepositMod AppendDepositModRq();
		IDepositQuery AppendDepositQueryRq();
		IEmployeeAdd AppendEmployeeAddRq();
		IEmployeeMod AppendEmployeeModRq();
		IEmployeeQuery AppendEmployeeQueryRq();
		IEntityQuery AppendEntityQueryRq();
		IEstimateAdd AppendEstimateAddRq();
		IEstimateMod AppendEstimateModRq();
		IEstimateQuery AppendEstimateQueryRq();
		IForm1099CategoryAccountMappingMod AppendForm1099CategoryAccountMappingModRq();
		IForm1099CategoryAccountMappingQuery AppendForm1099CategoryAccountMappingQueryRq();
		IGeneralDetailReportQuery AppendGeneralDetailReportQueryRq();
		IGeneralSummaryReportQuery AppendGeneralSummaryReportQueryRq();
		IHostQuery AppendHostQueryRq();
		IInventoryAdjustmentAdd AppendInventoryAdjustmentAddRq();
		IInventoryAdjustmentMod AppendInventoryAdjustmentModRq();
		IInventoryAdjustmentQuery AppendInventoryAdjustmentQueryRq();
		IInventorySiteAdd AppendInventorySiteAddRq();
		IInventorySiteMod AppendInventorySiteModRq();
		IInventorySiteQuery AppendInventorySiteQueryRq();
		IInvoiceAdd AppendInvoiceAddRq();
		IInvoiceMod AppendInvoiceModRq();
		IInvoiceQuery AppendInvoiceQueryRq();
		IItemAssembliesCanBuildQuery AppendItemAssembliesCanBuildQueryRq();
		IItemDiscountAdd AppendItemDiscountAddRq();
		IItemDiscountMod AppendItemDiscountModRq();
		IItemDiscountQuery AppendItemDiscountQueryRq();
		IItemFixedAssetAdd AppendItemFixedAssetAddRq();
		IItemFixedAssetMod AppendItemFixedAssetModRq();
		IItemFixedAssetQuery AppendItemFixedAssetQueryRq();
		IItemGroupAdd AppendItemGroupAddRq();
		IItemGroupMod AppendItemGroupModRq();
		IItemGroupQuery AppendItemGroupQueryRq();
		IItemInventoryAdd AppendItemInventoryAddRq();
		IItemInventoryAssemblyAdd AppendItemInventoryAssemblyAddRq();
		IItemInventoryAssemblyMod AppendItemInventoryAssemblyModRq();
		IItemInventoryAssemblyQuery AppendItemInventoryAssemblyQueryRq();
		IItemInventoryMod AppendItemInventoryModRq();
		IItemInventoryQuery AppendItemInventoryQueryRq();
		IItemNonInventoryAdd AppendItemNonInventoryAddRq();
		IItemNonInventoryMod AppendItemNonInventoryModRq();
		IItemNonInventoryQuery AppendItemNonInventoryQueryRq();
		IItemOtherChargeAdd AppendItemOtherChargeAddRq();
		IItemOtherChargeMod AppendItemOtherChargeModRq();
		IItemOtherChargeQuery AppendItemOtherChargeQueryRq();
		IItemPaymentAdd AppendItemPaymentAddRq();
		IItemPaymentMod AppendItemPaymentModRq();
		IItemPaymentQuery AppendItemPaymentQueryRq();
		IItemQuery AppendItemQueryRq();
		IItemReceiptAdd AppendItemReceiptAddRq();
		IItemReceiptMod AppendItemReceiptModRq();
		IItemReceiptQuery AppendItemReceiptQueryRq();
		IItemSalesTaxAdd AppendItemSalesTaxAddRq();
		IItemSalesTaxGroupAdd AppendItemSalesTaxGroupAddRq();
		IItemSalesTaxGroupMod AppendItemSalesTaxGroupModRq();
		IItemSalesTaxGroupQuery AppendItemSalesTaxGroupQueryRq();
		IItemSalesTaxMod AppendItemSalesTaxModRq();
		IItemSalesTaxQuery AppendItemSalesTaxQueryRq();
		IItemServiceAdd AppendItemServiceAddRq();
		IItemServiceMod AppendItemServiceModRq();
		IItemServiceQuery AppendItemServiceQueryRq();
		IItemSitesQuery AppendItemSitesQueryRq();
		IItemSubtotalAdd AppendItemSubtotalAddRq();
		IItemSubtotalMod AppendItemSubtotalModRq();
		IItemSubtotalQuery AppendItemSubtotalQueryRq();
		IJobReportQuery AppendJobReportQueryRq();
		IJobTypeAdd AppendJobTypeAddRq();
		IJobTypeQuery AppendJobTypeQueryRq();
		IJournalEntryAdd AppendJournalEntryAddRq();
		IJournalEntryMod AppendJournalEntryModRq();
		IJournalEntryQuery AppendJournalEntryQueryRq();
		ILeadAdd AppendLeadAddRq();
		ILeadMod AppendLeadModRq();
		ILeadQuery AppendLeadQueryRq();
		IListDeletedQuery AppendListDeletedQueryRq();
		IListDel AppendListDelRq();
		IListDisplayAdd AppendListDisplayAddRq();
		IListDisplayMod AppendListDisplayModRq();
		IListMerge AppendListMergeRq();
		IOtherNameAdd AppendOtherNameAddRq();
		IOtherNameMod AppendOtherNameModRq();
		IOtherNameQuery AppendOtherNameQueryRq();
		IPaymentMethodAdd AppendPaymentMethodAddRq();
		IPaymentMethodQuery AppendPaymentMethodQueryRq();
		IPayrollDetailReportQuery AppendPayrollDetailReportQueryRq();
		IPayrollItemNonWageQuery AppendPayrollItemNonWageQueryRq();
		IPayrollItemWageAdd AppendPayrollItemWageAddRq();
		IPayrollItemWageQuery AppendPayrollItemWageQueryRq();
		void AppendPayrollLastPeriodQueryRq();
		IPayrollSummaryReportQuery AppendPayrollSummaryReportQueryRq();
		IPreferencesQuery AppendPreferencesQueryRq();
		IPriceLevelAdd AppendPriceLevelAddRq();
		IPriceLevelMod AppendPriceLevelModRq();
		IPriceLevelQuery AppendPriceLevelQueryRq();
		IPurchaseOrderAdd AppendPurchaseOrderAddRq();
		IPurchaseOrderMod AppendPurchaseOrderModRq();
		IPurchaseOrderQuery AppendPurchaseOrderQueryRq();
		IReceivePaymentAdd AppendReceivePaymentAddRq();
		IReceivePaymentMod AppendReceivePaymentModRq();
		IReceivePaymentQuery AppendReceivePaymentQueryRq();
		IReceivePaymentToDepositQuery AppendReceivePaymentToDepositQueryRq();
		ISalesOrderAdd AppendSalesOrderAddRq();
		ISalesOrderMod AppendSalesOrderModRq();
		ISalesOrderQuery AppendSalesOrderQueryRq();
		ISalesReceiptAdd AppendSalesReceiptAddRq();
		ISalesReceiptMod AppendSalesReceiptModRq();
		ISalesReceiptQuery AppendSalesReceiptQueryRq();
		ISalesRepAdd AppendSalesRepAddRq();
		ISalesRepMod AppendSalesRepModRq();
		ISalesRepQuery AppendSalesRepQueryRq();
		ISalesTaxCodeAdd AppendSalesTaxCodeAddRq();
		ISalesTaxCodeMod AppendSalesTaxCodeModRq();
		ISalesTaxCodeQuery AppendSalesTaxCodeQueryRq();
		ISalesTaxPayableQuery AppendSalesTaxPayableQueryRq();
		ISalesTaxPaymentCheckAdd AppendSalesTaxPaymentCheckAddRq();
		ISalesTaxPaymentCheckMod AppendSalesTaxPaymentCheckModRq();
		ISalesTaxPaymentCheckQuery AppendSalesTaxPaymentCheckQueryRq();
		ISalesTaxReturnLineQuery AppendSalesTaxReturnLineQueryRq();
		void AppendSalesTaxReturnQueryRq();
		IShipMethodAdd AppendShipMethodAddRq();
		IShipMethodQuery AppendShipMethodQueryRq();
		ISpecialAccountAdd AppendSpecialAccountAddRq();
		ISpecialItemAdd AppendSpecialItemAddRq();
		IStandardTermsAdd AppendStandardTermsAddRq();
		IStandardTermsQuery AppendStandardTermsQueryRq();
		ITemplateQuery AppendTemplateQueryRq();
		ITermsQuery AppendTermsQueryRq();
		ITimeReportQuery AppendTimeReportQueryRq();
		ITimeTrackingAdd AppendTimeTrackingAddRq();
		ITimeTrackingMod AppendTimeTrackingModRq();
		ITimeTrackingQuery AppendTimeTrackingQueryRq();
		IToDoAdd AppendToDoAddRq();
		IToDoMod AppendToDoModRq();
		IToDoQuery AppendToDoQueryRq();
		ITransactionQuery AppendTransactionQueryRq();
		ITransferAdd AppendTransferAddRq();
		ITransferInventoryAdd AppendTransferInventoryAddRq();
		ITransferInventoryMod AppendTransferInventoryModRq();
		ITransferInventoryQuery AppendTransferInventoryQueryRq();
		ITransferMod AppendTransferModRq();
		ITransferQuery AppendTransferQueryRq();
		ITxnDeletedQuery AppendTxnDeletedQueryRq();
		ITxnDel AppendTxnDelRq();
		ITxnDisplayAdd AppendTxnDisplayAddRq();
		ITxnDisplayMod AppendTxnDisplayModRq();
		ITxnVoid AppendTxnVoidRq();
		IUnitOfMeasureSetAdd AppendUnitOfMeasureSetAddRq();
		IUnitOfMeasureSetQuery AppendUnitOfMeasureSetQueryRq();
		IVehicleAdd AppendVehicleAddRq();
		IVehicleMileageAdd AppendVehicleMileageAddRq();
		IVehicleMileageQuery AppendVehicleMileageQueryRq();
		IVehicleMod AppendVehicleModRq();
		IVehicleQuery AppendVehicleQueryRq();
		IVendorAdd AppendVendorAddRq();
		IVendorCreditAdd AppendVendorCreditAddRq();
		IVendorCreditMod AppendVendorCreditModRq();
		IVendorCreditQuery AppendVendorCreditQueryRq();
		IVendorMod AppendVendorModRq();
		IVendorQuery AppendVendorQueryRq();
		IVendorTypeAdd AppendVendorTypeAddRq();
		IVendorTypeQuery AppendVendorTypeQueryRq();
		IWorkersCompCodeAdd AppendWorkersCompCodeAddRq();
		IWorkersCompCodeMod AppendWorkersCompCodeModRq();
		IWorkersCompCodeQuery AppendWorkersCompCodeQueryRq();
		/// <summary>
		/// ToXMLString renders the set as qbXML text.
		/// </summary>
		void ClearRequests();
		string ToXMLString();
	}
	/// <summary>
	/// Answer to one request set; ResponseList holds the responses that Program reads by index with
	/// Count and GetAt.
	/// </summary>
	public interface IMsgSetResponse
	{
		string QbSdkLogError { get; }
		string ToXMLString();
		IAttributesRsSet Attributes { get; }
		IResponseList ResponseList { get; }
	}
	/// <summary>
	/// IsMultiCurrencyOn comes with HomeCurrencyRef, the currency that the AmountInHomeCurrency
	/// fields elsewhere are expressed in.
	/// </summary>
	public interface IMultiCurrencyPreferences : IQBBase
	{
		IQBBoolType IsMultiCurrencyOn { get; }
		IQBBaseRef HomeCurrencyRef { get; }
	}
	/// <summary>
	/// Available and Enabled are separate flags, so the feature can be available without being
	/// switched on.
	/// </summary>
	public interface IMultiLocationInventoryPreferences : IQBBase
	{
		IQBBoolType IsMultiLocationInventoryAvailable { get; }
		IQBBoolType IsMultiLocationInventoryEnabled { get; }
	}
	/// <summary>
	/// MatchCriterion chooses how Name is compared, such as starts with or contains.
	/// </summary>
	public interface INameFilter : IQBBase
	{
		IQBENMatchCriterionType MatchCriterion { get; }
		IQBStringType Name { get; }
	}
	/// <summary>
	/// A name range given by its two ends, FromName and ToName.
	/// </summary>
	public interface INameRangeFilter : IQBBase
	{
		IQBStringType FromName { get; }
		IQBStringType ToName { get; }
	}
	/// <summary>
	/// Each IOR… interface from here on offers alternative ways to fill one slot, and ortype
	/// reports which alternative is in use. For a query the alternatives are typically ids, ref
	/// numbers matched with or without case, or a filter object.
	/// </summary>
	public interface IORARRefundCreditCardQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		IARRefundCreditCardFilter ARRefundCreditCardFilter { get; }
		ENORARRefundCreditCardQuery ortype { get; }
	}
	public interface IORAccountFilter : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		/// <summary>
		/// The WithChildren forms take one id or name and also select the record's sub-records.
		/// </summary>
		IQBIDType ListIDWithChildren { get; }
		IQBStringType FullNameWithChildren { get; }
		ENORAccountFilter ortype { get; }
	}
	public interface IORAccountListQuery : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IAccountListFilter AccountListFilter { get; }
		ENORAccountListQuery ortype { get; }
	}
	public interface IORApplyPayment : IQBBase
	{
		IQBBoolType IsAutoApply { get; }
		IAppliedToTxnAddList AppliedToTxnAddList { get; }
		ENORApplyPayment ortype { get; }
	}
	/// <summary>
	/// Program adds one ref number to RefNumberList.
	/// </summary>
	public interface IORBillQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		IBillFilter BillFilter { get; }
		ENORBillQuery ortype { get; }
	}
	/// <summary>
	/// A bill-to-pay result holds either a bill or a credit that can be applied.
	/// </summary>
	public interface IORBillToPayRet : IQBBase
	{
		IBillToPay BillToPay { get; }
		ICreditToApply CreditToApply { get; }
		ENORBillToPayRet ortype { get; }
	}
	/// <summary>
	/// A billing rate is either one fixed price or a per-item list; IORBillingRateRet below returns
	/// the same choice with a Ret list type.
	/// </summary>
	public interface IORBillingRate : IQBBase
	{
		IQBPriceType FixedBillingRate { get; }
		IBillingRatePerItemList BillingRatePerItemList { get; }
		ENORBillingRate ortype { get; }
	}
	/// <summary>
	/// Nests a further choice: ORCustomRate is itself an OR type, next to an adjustment
	/// alternative.
	/// </summary>
	public interface IORBillingRateItem : IQBBase
	{
		IORCustomRate ORCustomRate { get; }
		IBillingRateAdjustment BillingRateAdjustment { get; }
		ENORBillingRateItem ortype { get; }
	}
	public interface IORBillingRateQuery : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IBillingRateFilter BillingRateFilter { get; }
		ENORBillingRateQuery ortype { get; }
	}
	public interface IORBillingRateRet : IQBBase
	{
		IQBPriceType FixedBillingRate { get; }
		IBillingRatePerItemRetList BillingRatePerItemRetList { get; }
		ENORBillingRateRet ortype { get; }
	}
	public interface IORBuildAssemblyQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		IBuildAssemblyFilter BuildAssemblyFilter { get; }
		ENORBuildAssemblyQuery ortype { get; }
	}
	public interface IORChargeTxnQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		IChargeFilter ChargeFilter { get; }
		ENORChargeTxnQuery ortype { get; }
	}
	/// <summary>
	/// Either flag the check to be printed or give its RefNumber, one or the other.
	/// </summary>
	public interface IORCheckPrint : IQBBase
	{
		IQBBoolType IsToBePrinted { get; }
		IQBStringType RefNumber { get; }
		ENORCheckPrint ortype { get; }
	}
	public interface IORClassFilter : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IQBIDType ListIDWithChildren { get; }
		IQBStringType FullNameWithChildren { get; }
		ENORClassFilter ortype { get; }
	}
	public interface IORCreditMemoLineAdd : IQBBase
	{
		ICreditMemoLineAdd CreditMemoLineAdd { get; }
		ICreditMemoLineGroupAdd CreditMemoLineGroupAdd { get; }
		ENORCreditMemoLineAdd ortype { get; }
	}
	public interface IORCreditMemoLineMod : IQBBase
	{
		ICreditMemoLineMod CreditMemoLineMod { get; }
		ICreditMemoLineGroupMod CreditMemoLineGroupMod { get; }
		ENORCreditMemoLineMod ortype { get; }
	}
	public interface IORCreditMemoLineRet : IQBBase
	{
		ICreditMemoLineRet CreditMemoLineRet { get; }
		ICreditMemoLineGroupRet CreditMemoLineGroupRet { get; }
		ENORCreditMemoLineRet ortype { get; }
	}
	public interface IORCurrencyFilter : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		ENORCurrencyFilter ortype { get; }
	}
	public interface IORCurrentWindow : IQBBase
	{
		ITxnTypeID TxnTypeID { get; }
		IListTypeID ListTypeID { get; }
		ENORCurrentWindow ortype { get; }
	}
	/// <summary>
	/// IORCustomPrice and IORCustomRate wrap one inner OR object and have no ortype of their own,
	/// so the choice is read from the inner object.
	/// </summary>
	public interface IORCustomPrice : IQBBase
	{
		IORORCustomPrice ORORCustomPrice { get; }
	}
	public interface IORCustomRate : IQBBase
	{
		IORORCustomRate ORORCustomRate { get; }
	}
	public interface IORCustomerListQuery : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		ICustomerListFilter CustomerListFilter { get; }
		ENORCustomerListQuery ortype { get; }
	}
	/// <summary>
	/// Uses IGUIDList and IENAssignToObjectList declared above, choosing between owner ids and
	/// target object kinds.
	/// </summary>
	public interface IORDataExtDefQuery : IQBBase
	{
		IGUIDList OwnerIDList { get; }
		IENAssignToObjectList AssignToObjectList { get; }
		ENORDataExtDefQuery ortype { get; }
	}
	/// <summary>
	/// Chooses between filtering on modification dates and filtering on transaction dates.
	/// </summary>
	public interface IORDateRangeFilter : IQBBase
	{
		IModifiedDateRangeFilter ModifiedDateRangeFilter { get; }
		ITxnDateRangeFilter TxnDateRangeFilter { get; }
		ENORDateRangeFilter ortype { get; }
	}
	/// <summary>
	/// The add and mod forms differ only in DepositInfo versus DepositInfoMod; PaymentLine is
	/// shared.
	/// </summary>
	public interface IORDepositLineAdd : IQBBase
	{
		IPaymentLine PaymentLine { get; }
		IDepositInfo DepositInfo { get; }
		ENORDepositLineAdd ortype { get; }
	}
	public interface IORDepositLineMod : IQBBase
	{
		IPaymentLine PaymentLine { get; }
		IDepositInfoMod DepositInfoMod { get; }
		ENORDepositLineMod ortype { get; }
	}
	/// <summary>
	/// Offers only TxnIDList or a filter, with no ref number lists unlike the other transaction
	/// queries here.
	/// </summary>
	public interface IORDepositQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IDepositFilter DepositFilter { get; }
		ENORDepositQuery ortype { get; }
	}
	/// <summary>
	/// A discount line is either a fixed Amount or a RatePercent, and the returned form mirrors
	/// this.
	/// </summary>
	public interface IORDiscountLineAdd : IQBBase
	{
		IQBAmountType Amount { get; }
		IQBPercentType RatePercent { get; }
		ENORDiscountLineAdd ortype { get; }
	}
	public interface IORDiscountLineRet : IQBBase
	{
		IQBAmountType Amount { get; }
		IQBPercentType RatePercent { get; }
		ENORDiscountLineRet ortype { get; }
	}
	/// <summary>
	/// DiscountRate is a price and DiscountRatePercent a percent, both based on IQBDoubleType.
	/// </summary>
	public interface IORDiscountRate : IQBBase
	{
		IQBPriceType DiscountRate { get; }
		IQBPercentType DiscountRatePercent { get; }
		ENORDiscountRate ortype { get; }
	}
	/// <summary>
	/// Either ClearEarnings, to empty the earnings, or a new EarningsList.
	/// </summary>
	public interface IOREarnings : IQBBase
	{
		IQBBoolType ClearEarnings { get; }
		IEarningsList EarningsList { get; }
		ENOREarnings ortype { get; }
	}
	public interface IOREntityFilter : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IQBIDType ListIDWithChildren { get; }
		IQBStringType FullNameWithChildren { get; }
		ENOREntityFilter ortype { get; }
	}
	/// <summary>
	/// A returned entity is exactly one of customer, employee, other name or vendor, and ortype
	/// tells which accessor to read.
	/// </summary>
	public interface IOREntityRet : IQBBase
	{
		ICustomerRet CustomerRet { get; }
		IEmployeeRet EmployeeRet { get; }
		IOtherNameRet OtherNameRet { get; }
		IVendorRet VendorRet { get; }
		ENOREntityRet ortype { get; }
	}
	public interface IOREstimateLineAdd : IQBBase
	{
		IEstimateLineAdd EstimateLineAdd { get; }
		IEstimateLineGroupAdd EstimateLineGroupAdd { get; }
		ENOREstimateLineAdd ortype { get; }
	}
	public interface IOREstimateLineMod : IQBBase
	{
		IEstimateLineMod EstimateLineMod { get; }
		IEstimateLineGroupMod EstimateLineGroupMod { get; }
		ENOREstimateLineMod ortype { get; }
	}
	public interface IOREstimateLineRet : IQBBase
	{
		IEstimateLineRet EstimateLineRet { get; }
		IEstimateLineGroupRet EstimateLineGroupRet { get; }
		ENOREstimateLineRet ortype { get; }
	}
	/// <summary>
	/// Either a plain home-currency adjustment flag or a currency exchange rate record.
	/// </summary>
	public interface IORHomeCurrencyAdjustment : IQBBase
	{
		IQBBoolType IsHomeCurrencyAdjustment { get; }
		ICurrencyExchangeRate CurrencyExchangeRate { get; }
		ENORHomeCurrencyAdjustment ortype { get; }
	}
	public interface IORInventoryAdjustmentQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		/// <summary>
		/// Instead of a plain filter this query takes a transaction filter that can also filter on
		/// items.
		/// </summary>
		ITxnFilterWithItemFilter TxnFilterWithItemFilter { get; }
		ENORInventoryAdjustmentQuery ortype { get; }
	}
	/// <summary>
	/// One reference, either an inventory site or a ship-to entity.
	/// </summary>
	public interface IORInventorySiteORShipToEntity : IQBBase
	{
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef ShipToEntityRef { get; }
		ENORInventorySiteORShipToEntity ortype { get; }
	}
	public interface IORInventorySiteQuery : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IInventorySiteFilter InventorySiteFilter { get; }
		ENORInventorySiteQuery ortype { get; }
	}
	public interface IORInvoiceLineAdd : IQBBase
	{
		IInvoiceLineAdd InvoiceLineAdd { get; }
		IInvoiceLineGroupAdd InvoiceLineGroupAdd { get; }
		ENORInvoiceLineAdd ortype { get; }
	}
	public interface IORInvoiceLineMod : IQBBase
	{
		IInvoiceLineMod InvoiceLineMod { get; }
		IInvoiceLineGroupMod InvoiceLineGroupMod { get; }
		ENORInvoiceLineMod ortype { get; }
	}
	public interface IORInvoiceLineRet : IQBBase
	{
		IInvoiceLineRet InvoiceLineRet { get; }
		IInvoiceLineGroupRet InvoiceLineGroupRet { get; }
		ENORInvoiceLineRet ortype { get; }
	}
	public interface IORInvoiceQuery : IQBBase
	{
		IBSTRList TxnIDList { get; }
		IBSTRList RefNumberList { get; }
		IBSTRList RefNumberCaseSensitiveList { get; }
		IInvoiceFilter InvoiceFilter { get; }
		ENORInvoiceQuery ortype { get; }
	}
	/// <summary>
	/// One reference, either an inventory assembly item or an inventory item.
	/// </summary>
	public interface IORItemAssemblyORInventory : IQBBase
	{
		IQBBaseRef ItemInventoryAssemblyRef { get; }
		IQBBaseRef ItemInventoryRef { get; }
		ENORItemAssemblyORInventory ortype { get; }
	}
	public interface IORItemFilter : IQBBase
	{
		IBSTRList ListIDList { get; }
		IBSTRList FullNameList { get; }
		IQBIDType ListIDWithChildren { get; }
		IQBStringType FullNameWithChildren { get; }
		ENORItemFilter ortype { get; }
	}
	/// <summary>
	/// Either ClearItemsInGroup or a replacement line list; IORItemInventoryAssemblyLine below
	/// makes the same choice for assemblies.
	/// </summary>
	public interface IORItemGroupLine : IQBBase
	{
		IQBBoolType ClearItemsInGroup { get; }
		IItemGroupLineList ItemGroupLineList { get; }
		ENORItemGroupLine ortype { get; }
	}
	public interface IORItemInventoryAssemblyLine : IQBBase
	{
		IQBBoolType ClearItemsInGroup { get; }
		IItemInventoryAssemblyLineList ItemInventoryAssemblyLineList { get; }
		ENORItemInventoryAssemblyLine ortype { get; }
	}
	/// <summary>
	/// No members beyond IQBBase.
	/// </summary>
	public interface IPayrollLastPeriodQuery : IQBBase { }
	/// <summary>
	/// IQBAmountType, IQBPercentType, IQBPriceType and IQBQuanType add no members to IQBDoubleType,
	/// so code taking an IQBDoubleType accepts any of them; Program passes plain double literals
	/// such as 800.00 to Amount.SetValue.
	/// </summary>
	public interface IQBAmountType : IQBDoubleType { }
	/// <summary>
	/// Both a standard IList&lt;IQBBaseRef&gt; and a QBFC-style list: Append hands back a new ref
	/// to fill in, the pattern Program uses with ExpenseLineAddList.Append().
	/// IVendorAdd.PrefillAccountRefList is of this type.
	/// </summary>
	public interface IQBBaseRefList : IList<IQBBaseRef>, IQBBase
	{
		IQBBaseRef Append();
		IQBBaseRef GetAt(int index);
	}
	/// <summary>
	/// Value types closed over bool, DateTime and float; IQBGUIDType and IQBUUIDType keep their ids
	/// as strings, not System.Guid.
	/// </summary>
	public interface IQBBoolType : IQBBaseType<bool> { }
	public interface IQBDateType : IQBBaseType<DateTime> { }
	public interface IQBFloatType : IQBBaseType<float> { }
	public interface IQBGUIDType : IQBBaseType<string> { }
	public interface IQBPercentType : IQBDoubleType { }
	public interface IQBPriceType : IQBDoubleType { }
	public interface IQBQuanType : IQBDoubleType { }
	public interface IQBUUIDType : IQBBaseType<string> { }
	/// <summary>
	/// Read-only shape of a returned sales receipt. It holds customer and template refs, billing
	/// and shipping addresses in both structured and block form, payment and shipping details, and
	/// totals from Subtotal through SalesTaxTotal to TotalAmount. Currency fields, the line list
	/// and separate discount, sales tax and shipping lines follow.
	/// </summary>
	public interface ISalesReceiptRet : IQBBase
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
		IAddressBlock BillAddressBlock { get; }
		IAddress ShipAddress { get; }
		IAddressBlock ShipAddressBlock { get; }
		IQBBoolType IsPending { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBDateType DueDate { get; }
		IQBBaseRef SalesRepRef { get; }
		IQBDateType ShipDate { get; }
		IQBBaseRef ShipMethodRef { get; }
		IQBStringType FOB { get; }
		IQBAmountType Subtotal { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		/// <summary>
		/// SalesTaxPercentage is an IQBPercentType, while the totals around it are IQBAmountType.
		/// </summary>
		IQBPercentType SalesTaxPercentage { get; }
		IQBAmountType SalesTaxTotal { get; }
		IQBAmountType TotalAmount { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		/// <summary>
		/// Pairs with ExchangeRate above, which is float-based.
		/// </summary>
		IQBAmountType TotalAmountInHomeCurrency { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerMsgRef { get; }
		IQBBoolType IsToBePrinted { get; }
		IQBBoolType IsToBeEmailed { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef CustomerSalesTaxCodeRef { get; }
		IQBBaseRef DepositToAccountRef { get; }
		ICreditCardTxnInfo CreditCardTxnInfo { get; }
		IQBStringType Other { get; }
		IQBGUIDType ExternalGUID { get; }
		IORSalesReceiptLineRetList ORSalesReceiptLineRetList { get; }
		IDiscountLineRet DiscountLineRet { get; }
		ISalesTaxLineRet SalesTaxLineRet { get; }
		IShippingLineRet ShippingLineRet { get; }
		IDataExtRetList DataExtRetList { get; }
	}
	/// <summary>
	/// Its only member is metaData, an enum-typed value.
	/// </summary>
	public interface ISalesTaxReturnQuery : IQBBase
	{
		IQBENmetaDataType metaData { get; }
	}
	/// <summary>
	/// Adds nothing to IResponse.
	/// </summary>
	public interface ISubscriptionDelRs : IResponse { }
	/// <summary>
	/// A request set kept apart from IMsgSetRequest, holding only subscription add, query and
	/// delete requests, and it adds a Verify method.
	/// </summary>
	public interface ISubscriptionMsgSetRequest
	{
		IDataEventSubscriptionAdd AppendDataEventSubscriptionAddRq();
		IDataEventSubscriptionQuery AppendDataEventSubscriptionQueryRq();
		ISubscriptionDel AppendSubscriptionDelRq();
		IUIEventSubscriptionAdd AppendUIEventSubscriptionAddRq();
		IUIEventSubscriptionQuery AppendUIEventSubscriptionQueryRq();
		IUIExtensionSubscriptionAdd AppendUIExtensionSubscriptionAddRq();
		IUIExtensionSubscriptionQuery AppendUIExtensionSubscriptionQueryRq();
		void ClearRequests();
		string ToXMLString();
		/// <summary>
		/// Reports the outcome of checking as a bool and passes a message back through errorMsg.
		/// </summary>
		bool Verify(out string errorMsg);
	}
	/// <summary>
	/// Like the other response types above, these add nothing to IResponse.
	/// </summary>
	public interface ITxnDisplayAddRs : IResponse { }
	public interface ITxnDisplayModRs : IResponse { }
	/// <summary>
	/// Fields of a new vendor. Program sets only Name, and the bill add then refers to that same
	/// name through VendorRef.FullName. Contact, tax, currency and account-prefill fields follow.
	/// </summary>
	public interface IVendorAdd : IQBBase
	{
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ClassRef { get; }
		IQBStringType CompanyName { get; }
		IQBStringType Salutation { get; }
		IQBStringType FirstName { get; }
		IQBStringType MiddleName { get; }
		IQBStringType LastName { get; }
		IQBStringType Suffix { get; }
		IQBStringType JobTitle { get; }
		IAddress VendorAddress { get; }
		IAddress ShipAddress { get; }
		IQBStringType Phone { get; }
		IQBStringType Mobile { get; }
		IQBStringType Pager { get; }
		IQBStringType AltPhone { get; }
		IQBStringType Fax { get; }
		IQBStringType Email { get; }
		IQBStringType Cc { get; }
		IQBStringType Contact { get; }
		IQBStringType AltContact { get; }
		IAdditionalContactRefList AdditionalContactRefList { get; }
		IContactsList ContactsList { get; }
		IQBStringType NameOnCheck { get; }
		IQBStringType AccountNumber { get; }
		IQBStringType Notes { get; }
		IAdditionalNotesList AdditionalNotesList { get; }
		IQBBaseRef VendorTypeRef { get; }
		IQBBaseRef TermsRef { get; }
		IQBAmountType CreditLimit { get; }
		IQBStringType VendorTaxIdent { get; }
		IQBBoolType IsVendorEligibleFor1099 { get; }
		IQBAmountType OpenBalance { get; }
		IQBDateType OpenBalanceDate { get; }
		IQBBaseRef BillingRateRef { get; }
		IQBGUIDType ExternalGUID { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBENSalesTaxCountryType SalesTaxCountry { get; }
		IQBBoolType IsSalesTaxAgency { get; }
		IQBBaseRef SalesTaxReturnRef { get; }
		IQBStringType TaxRegistrationNumber { get; }
		IQBENReportingPeriodType ReportingPeriod { get; }
		IQBBoolType IsTaxTrackedOnPurchases { get; }
		IQBBaseRef TaxOnPurchasesAccountRef { get; }
		IQBBoolType IsTaxTrackedOnSales { get; }
		IQBBaseRef TaxOnSalesAccountRef { get; }
		IQBBoolType IsTaxOnTax { get; }
		/// <summary>
		/// Prefill accounts use IQBBaseRefList, so each one is added with Append and then filled
		/// in.
		/// </summary>
		IQBBaseRefList PrefillAccountRefList { get; }
		IQBBaseRef CurrencyRef { get; }
		/// <summary>
		/// In the QuickBooks SDK, IncludeRetElementList names the elements the response should
		/// return.
		/// </summary>
		IBSTRList IncludeRetElementList { get; }
	}
	/// <summary>
	/// A returned workers' comp code with its current rate and effective date, the next rate and
	/// its date, and RateHistoryList for earlier rates.
	/// </summary>
	public interface IWorkersCompCodeRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBStringType Desc { get; }
		IQBPriceType CurrentRate { get; }
		IQBDateType CurrentEffectiveDate { get; }
		IQBPriceType NextRate { get; }
		IQBDateType NextEffectiveDate { get; }
		IRateHistoryList RateHistoryList { get; }
	}
}
