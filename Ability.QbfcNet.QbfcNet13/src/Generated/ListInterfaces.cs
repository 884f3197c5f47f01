// The interfaces of the list classes.
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Each list interface here has an empty body, so its whole contract comes from
	/// IQBBaseListType&lt;T&gt; with T fixed to the element interface in the type argument. Naming
	/// it lets a parameter or property require this exact list type rather than any
	/// IQBBaseListType&lt;IARRefundCreditCardRet&gt;. Adding a member to any of these bodies forces
	/// every class that implements that interface to supply it.
	/// </summary>
	public interface IARRefundCreditCardRetList : IQBBaseListType<IARRefundCreditCardRet> { }
	/// <summary>
	/// The element type here is the shared IQBBaseRef rather than a list-specific interface, as it
	/// also is for IItemSalesTaxRefList, IPrefillAccountRefList and ITaxAgencyVendorRefList below.
	/// Their member sets are therefore identical, yet C# treats them as unrelated types, so a value
	/// typed as one cannot be passed where another is expected without a cast.
	/// </summary>
	public interface IAccountRefList : IQBBaseListType<IQBBaseRef> { }
	public interface IAccountRetList : IQBBaseListType<IAccountRet> { }
	public interface IAccountTaxLineInfoRetList : IQBBaseListType<IAccountTaxLineInfoRet> { }
	/// <summary>
	/// From here the list also inherits IQBBase, so a reference of this type is accepted wherever
	/// an IQBBase is required, and any implementing class must supply the IQBBase members as well
	/// as the list members. Only interfaces that name IQBBase in their base list get this.
	/// IAccountRetList above does not, so converting it to IQBBase takes an explicit cast, which
	/// throws InvalidCastException at run time if the object does not implement IQBBase.
	/// </summary>
	public interface IAdditionalContactRefList : IQBBaseListType<IAdditionalContactRef>, IQBBase { }
	public interface IAdditionalNotesList : IQBBaseListType<IAdditionalNotes>, IQBBase { }
	public interface IAdditionalNotesModList : IQBBaseListType<IAdditionalNotesMod>, IQBBase { }
	public interface IAdditionalNotesRetList : IQBBaseListType<IAdditionalNotesRet>, IQBBase { }
	/// <summary>
	/// IAppliedToTxnAddList includes IQBBase, but IAppliedToTxnModList and IAppliedToTxnRetList
	/// right after it do not. Code that handles all three through an IQBBase-typed parameter
	/// therefore accepts only the Add list directly. The other two need their own overloads or a
	/// checked cast.
	/// </summary>
	public interface IAppliedToTxnAddList : IQBBaseListType<IAppliedToTxnAdd>, IQBBase { }
	public interface IAppliedToTxnModList : IQBBaseListType<IAppliedToTxnMod> { }
	public interface IAppliedToTxnRetList : IQBBaseListType<IAppliedToTxnRet> { }
	public interface IApplyCheckToTxnAddList : IQBBaseListType<IApplyCheckToTxnAdd> { }
	public interface IApplyCheckToTxnModList : IQBBaseListType<IApplyCheckToTxnMod> { }
	public interface IBarCodeRetList : IQBBaseListType<IBarCodeRet> { }
	public interface IBillPaymentCheckRetList : IQBBaseListType<IBillPaymentCheckRet> { }
	/// <summary>
	/// IBillPaymentCreditCardRetList carries IQBBase while IBillPaymentCheckRetList just above does
	/// not, so the two cannot be handled alike through IQBBase.
	/// </summary>
	public interface IBillPaymentCreditCardRetList : IQBBaseListType<IBillPaymentCreditCardRet>, IQBBase { }
	public interface IBillRetList : IQBBaseListType<IBillRet> { }
	public interface IBillToPayRetList : IQBBaseListType<IBillToPayRet> { }
	/// <summary>
	/// IBillingRatePerItemList and IBillingRatePerItemRetList both add IQBBase; IBillingRateRetList
	/// after them does not.
	/// </summary>
	public interface IBillingRatePerItemList : IQBBaseListType<IBillingRatePerItem>, IQBBase { }
	public interface IBillingRatePerItemRetList : IQBBaseListType<IBillingRatePerItemRet>, IQBBase { }
	public interface IBillingRateRetList : IQBBaseListType<IBillingRateRet> { }
	public interface IBuildAssemblyRetList : IQBBaseListType<IBuildAssemblyRet> { }
	public interface ICategoryAccountMappingList : IQBBaseListType<ICategoryAccountMapping> { }
	public interface ICategoryAccountMappingModList : IQBBaseListType<ICategoryAccountMappingMod> { }
	public interface IChargeRetList : IQBBaseListType<IChargeRet> { }
	public interface ICheckRetList : IQBBaseListType<ICheckRet> { }
	public interface IClassRetList : IQBBaseListType<IClassRet> { }
	/// <summary>
	/// Every list from IColDataList through IContactsRetList inherits IQBBase besides the list
	/// base, so each of these seven can be handed to IQBBase-typed code without a cast.
	/// </summary>
	public interface IColDataList : IQBBaseListType<IColData>, IQBBase { }
	public interface IColDescList : IQBBaseListType<IColDesc>, IQBBase { }
	public interface IColTitleList : IQBBaseListType<IColTitle>, IQBBase { }
	public interface IComponentItemLineRetList : IQBBaseListType<IComponentItemLineRet>, IQBBase { }
	public interface IContactsList : IQBBaseListType<IContacts>, IQBBase { }
	public interface IContactsModList : IQBBaseListType<IContactsMod>, IQBBase { }
	public interface IContactsRetList : IQBBaseListType<IContactsRet>, IQBBase { }
	public interface ICreditCardChargeRetList : IQBBaseListType<ICreditCardChargeRet> { }
	public interface ICreditCardCreditRetList : IQBBaseListType<ICreditCardCreditRet> { }
	public interface ICreditMemoLineModList : IQBBaseListType<ICreditMemoLineMod> { }
	public interface ICreditMemoLineRetList : IQBBaseListType<ICreditMemoLineRet> { }
	public interface ICreditMemoRetList : IQBBaseListType<ICreditMemoRet> { }
	public interface ICurrencyRetList : IQBBaseListType<ICurrencyRet> { }
	public interface ICustomerMsgRetList : IQBBaseListType<ICustomerMsgRet> { }
	public interface ICustomerRetList : IQBBaseListType<ICustomerRet> { }
	public interface ICustomerTypeRetList : IQBBaseListType<ICustomerTypeRet> { }
	public interface IDataExtDefRetList : IQBBaseListType<IDataExtDefRet> { }
	/// <summary>
	/// IDataExtList and IDataExtRetList have different element types, IDataExt and IDataExtRet. An
	/// IDataExtRetList is therefore not an IQBBaseListType&lt;IDataExt&gt;, and neither list can
	/// stand in for the other.
	/// </summary>
	public interface IDataExtList : IQBBaseListType<IDataExt> { }
	public interface IDataExtRetList : IQBBaseListType<IDataExtRet> { }
	public interface IDateDrivenTermsRetList : IQBBaseListType<IDateDrivenTermsRet> { }
	public interface IDefaultUnitList : IQBBaseListType<IDefaultUnit> { }
	public interface IDepositLineAddList : IQBBaseListType<IDepositLineAdd> { }
	public interface IDepositLineModList : IQBBaseListType<IDepositLineMod> { }
	public interface IDepositLineRetList : IQBBaseListType<IDepositLineRet> { }
	public interface IDepositRetList : IQBBaseListType<IDepositRet> { }
	public interface IEarningsList : IQBBaseListType<IEarnings> { }
	public interface IEmployeeRetList : IQBBaseListType<IEmployeeRet> { }
	/// <summary>
	/// IEstimateLineModList adds IQBBase but IEstimateLineRetList and IEstimateRetList do not.
	/// ISalesOrderLineModList further down likewise carries IQBBase while ISalesOrderLineRetList
	/// does not.
	/// </summary>
	public interface IEstimateLineModList : IQBBaseListType<IEstimateLineMod>, IQBBase { }
	public interface IEstimateLineRetList : IQBBaseListType<IEstimateLineRet> { }
	public interface IEstimateRetList : IQBBaseListType<IEstimateRet> { }
	/// <summary>
	/// IExpenseLineAddList, IExpenseLineModList and IExpenseLineRetList all inherit IQBBase, unlike
	/// the IInventoryAdjustment lists that follow them.
	/// </summary>
	public interface IExpenseLineAddList : IQBBaseListType<IExpenseLineAdd>, IQBBase { }
	public interface IExpenseLineModList : IQBBaseListType<IExpenseLineMod>, IQBBase { }
	public interface IExpenseLineRetList : IQBBaseListType<IExpenseLineRet>, IQBBase { }
	public interface IInventoryAdjustmentLineAddList : IQBBaseListType<IInventoryAdjustmentLineAdd> { }
	public interface IInventoryAdjustmentRetList : IQBBaseListType<IInventoryAdjustmentRet> { }
	public interface IInventorySiteRetList : IQBBaseListType<IInventorySiteRet> { }
	public interface IInvoiceLineModList : IQBBaseListType<IInvoiceLineMod> { }
	public interface IInvoiceLineRetList : IQBBaseListType<IInvoiceLineRet> { }
	public interface IInvoiceRetList : IQBBaseListType<IInvoiceRet> { }
	public interface IItemDiscountRetList : IQBBaseListType<IItemDiscountRet> { }
	public interface IItemFixedAssetRetList : IQBBaseListType<IItemFixedAssetRet> { }
	public interface IItemGroupRetList : IQBBaseListType<IItemGroupRet> { }
	public interface IItemInventoryAssemblyRetList : IQBBaseListType<IItemInventoryAssemblyRet> { }
	/// <summary>
	/// IItemLineModList carries IQBBase but IItemLineRetList does not, so a Mod list and a Ret list
	/// of item lines cannot share one IQBBase-typed code path.
	/// </summary>
	public interface IItemLineModList : IQBBaseListType<IItemLineMod>, IQBBase { }
	public interface IItemLineRetList : IQBBaseListType<IItemLineRet> { }
	public interface IItemNonInventoryRetList : IQBBaseListType<IItemNonInventoryRet> { }
	public interface IItemOtherChargeRetList : IQBBaseListType<IItemOtherChargeRet> { }
	/// <summary>
	/// IItemPaymentRetList and IItemReceiptRetList inherit IQBBase, while neighbouring lists such
	/// as IItemOtherChargeRetList and IItemSalesTaxGroupRetList do not.
	/// </summary>
	public interface IItemPaymentRetList : IQBBaseListType<IItemPaymentRet>, IQBBase { }
	public interface IItemReceiptRetList : IQBBaseListType<IItemReceiptRet>, IQBBase { }
	public interface IItemSalesTaxGroupRetList : IQBBaseListType<IItemSalesTaxGroupRet> { }
	/// <summary>
	/// This is another IQBBaseRef list, member for member the same as IAccountRefList but a
	/// separate type.
	/// </summary>
	public interface IItemSalesTaxRefList : IQBBaseListType<IQBBaseRef> { }
	public interface IItemSalesTaxRetList : IQBBaseListType<IItemSalesTaxRet> { }
	public interface IItemServiceRetList : IQBBaseListType<IItemServiceRet> { }
	public interface IItemSitesRetList : IQBBaseListType<IItemSitesRet> { }
	public interface IItemSubtotalRetList : IQBBaseListType<IItemSubtotalRet> { }
	public interface IJobTypeRetList : IQBBaseListType<IJobTypeRet> { }
	public interface IJournalLineModList : IQBBaseListType<IJournalLineMod> { }
	/// <summary>
	/// ILeadContactsList, ILeadContactsModList and ILeadContactsRetList have no IQBBase base,
	/// whereas IContactsList, IContactsModList and IContactsRetList above do.
	/// </summary>
	public interface ILeadContactsList : IQBBaseListType<ILeadContacts> { }
	public interface ILeadContactsModList : IQBBaseListType<ILeadContactsMod> { }
	public interface ILeadContactsRetList : IQBBaseListType<ILeadContactsRet> { }
	/// <summary>
	/// ILinkedTxnList inherits IQBBase, so it can go wherever an IQBBase is expected.
	/// </summary>
	public interface ILinkedTxnList : IQBBaseListType<ILinkedTxn>, IQBBase { }
	public interface IListDeletedRetList : IQBBaseListType<IListDeletedRet> { }
	public interface IListEventSubscriptionList : IQBBaseListType<IListEventSubscription> { }
	public interface ILocationsList : IQBBaseListType<ILocations> { }
	public interface ILocationsModList : IQBBaseListType<ILocationsMod> { }
	public interface ILocationsRetList : IQBBaseListType<ILocationsRet> { }
	public interface IMappingAccountList : IQBBaseListType<IMappingAccount> { }
	public interface IMenuItemList : IQBBaseListType<IMenuItem> { }
	/// <summary>
	/// Of the lists whose names begin with IOR, these three IORCreditMemoLine lists, and later
	/// IORItemRetList and IORTermsRetList, inherit IQBBase. The IOREstimateLine, IORInvoiceLine,
	/// IORItemLine, IORPurchaseOrderLine, IORSalesOrderLine and IORSalesReceiptLine lists do not.
	/// </summary>
	public interface IORCreditMemoLineAddList : IQBBaseListType<IORCreditMemoLineAdd>, IQBBase { }
	public interface IORCreditMemoLineModList : IQBBaseListType<IORCreditMemoLineMod>, IQBBase { }
	public interface IORCreditMemoLineRetList : IQBBaseListType<IORCreditMemoLineRet>, IQBBase { }
	public interface IOREntityRetList : IQBBaseListType<IOREntityRet> { }
	public interface IOREstimateLineAddList : IQBBaseListType<IOREstimateLineAdd> { }
	public interface IOREstimateLineModList : IQBBaseListType<IOREstimateLineMod> { }
	public interface IOREstimateLineRetList : IQBBaseListType<IOREstimateLineRet> { }
	public interface IORInvoiceLineAddList : IQBBaseListType<IORInvoiceLineAdd> { }
	public interface IORInvoiceLineModList : IQBBaseListType<IORInvoiceLineMod> { }
	public interface IORInvoiceLineRetList : IQBBaseListType<IORInvoiceLineRet> { }
	public interface IORItemLineAddList : IQBBaseListType<IORItemLineAdd> { }
	public interface IORItemLineModList : IQBBaseListType<IORItemLineMod> { }
	public interface IORItemLineRetList : IQBBaseListType<IORItemLineRet> { }
	/// <summary>
	/// IORItemRetList and IORItemLineRetList above hold different element types, IORItemRet and
	/// IORItemLineRet, and only IORItemRetList also carries IQBBase.
	/// </summary>
	public interface IORItemRetList : IQBBaseListType<IORItemRet>, IQBBase { }
	public interface IORJournalLineList : IQBBaseListType<IORJournalLine> { }
	public interface IORPurchaseOrderLineAddList : IQBBaseListType<IORPurchaseOrderLineAdd> { }
	public interface IORPurchaseOrderLineModList : IQBBaseListType<IORPurchaseOrderLineMod> { }
	public interface IORPurchaseOrderLineRetList : IQBBaseListType<IORPurchaseOrderLineRet> { }
	public interface IORReportDataList : IQBBaseListType<IORReportData> { }
	public interface IORSalesOrderLineAddList : IQBBaseListType<IORSalesOrderLineAdd> { }
	public interface IORSalesOrderLineModList : IQBBaseListType<IORSalesOrderLineMod> { }
	public interface IORSalesOrderLineRetList : IQBBaseListType<IORSalesOrderLineRet> { }
	public interface IORSalesReceiptLineAddList : IQBBaseListType<IORSalesReceiptLineAdd> { }
	public interface IORSalesReceiptLineModList : IQBBaseListType<IORSalesReceiptLineMod> { }
	public interface IORSalesReceiptLineRetList : IQBBaseListType<IORSalesReceiptLineRet> { }
	/// <summary>
	/// IORTermsRetList and IPaymentMethodRetList two lines below both inherit IQBBase.
	/// </summary>
	public interface IORTermsRetList : IQBBaseListType<IORTermsRet>, IQBBase { }
	public interface IOtherNameRetList : IQBBaseListType<IOtherNameRet> { }
	public interface IPaymentMethodRetList : IQBBaseListType<IPaymentMethodRet>, IQBBase { }
	public interface IPayrollItemNonWageRetList : IQBBaseListType<IPayrollItemNonWageRet> { }
	public interface IPayrollItemWageRetList : IQBBaseListType<IPayrollItemWageRet> { }
	/// <summary>
	/// IPrefillAccountRefList is the third list built on IQBBaseRef.
	/// </summary>
	public interface IPrefillAccountRefList : IQBBaseListType<IQBBaseRef> { }
	public interface IPriceLevelPerItemList : IQBBaseListType<IPriceLevelPerItem> { }
	public interface IPriceLevelPerItemRetList : IQBBaseListType<IPriceLevelPerItemRet> { }
	public interface IPriceLevelRetList : IQBBaseListType<IPriceLevelRet> { }
	public interface IPurchaseOrderLineModList : IQBBaseListType<IPurchaseOrderLineMod> { }
	public interface IPurchaseOrderLineRetList : IQBBaseListType<IPurchaseOrderLineRet> { }
	public interface IPurchaseOrderRetList : IQBBaseListType<IPurchaseOrderRet> { }
	public interface IRateEntryList : IQBBaseListType<IRateEntry> { }
	public interface IRateHistoryList : IQBBaseListType<IRateHistory> { }
	public interface IReceivePaymentRetList : IQBBaseListType<IReceivePaymentRet> { }
	public interface IReceivePaymentToDepositRetList : IQBBaseListType<IReceivePaymentToDepositRet> { }
	public interface IRefundAppliedToTxnAddList : IQBBaseListType<IRefundAppliedToTxnAdd> { }
	public interface IRefundAppliedToTxnRetList : IQBBaseListType<IRefundAppliedToTxnRet> { }
	public interface IRelatedUnitList : IQBBaseListType<IRelatedUnit> { }
	public interface ISalesOrderLineModList : IQBBaseListType<ISalesOrderLineMod>, IQBBase { }
	public interface ISalesOrderLineRetList : IQBBaseListType<ISalesOrderLineRet> { }
	/// <summary>
	/// ISalesOrderRetList carries IQBBase, while ISalesReceiptRetList and the sales tax lists after
	/// it do not.
	/// </summary>
	public interface ISalesOrderRetList : IQBBaseListType<ISalesOrderRet>, IQBBase { }
	public interface ISalesReceiptLineModList : IQBBaseListType<ISalesReceiptLineMod> { }
	public interface ISalesReceiptLineRetList : IQBBaseListType<ISalesReceiptLineRet> { }
	public interface ISalesReceiptRetList : IQBBaseListType<ISalesReceiptRet> { }
	public interface ISalesRepRetList : IQBBaseListType<ISalesRepRet> { }
	public interface ISalesTaxCodeRetList : IQBBaseListType<ISalesTaxCodeRet> { }
	public interface ISalesTaxPayableLineRetList : IQBBaseListType<ISalesTaxPayableLineRet> { }
	public interface ISalesTaxPayableRetList : IQBBaseListType<ISalesTaxPayableRet> { }
	public interface ISalesTaxPaymentCheckLineAddList : IQBBaseListType<ISalesTaxPaymentCheckLineAdd> { }
	public interface ISalesTaxPaymentCheckLineRetList : IQBBaseListType<ISalesTaxPaymentCheckLineRet> { }
	public interface ISalesTaxPaymentCheckRetList : IQBBaseListType<ISalesTaxPaymentCheckRet> { }
	public interface ISalesTaxReturnLineRetList : IQBBaseListType<ISalesTaxReturnLineRet> { }
	public interface ISalesTaxReturnRetList : IQBBaseListType<ISalesTaxReturnRet> { }
	public interface IServiceList : IQBBaseListType<IService> { }
	public interface ISetCreditList : IQBBaseListType<ISetCredit> { }
	public interface IShipMethodRetList : IQBBaseListType<IShipMethodRet> { }
	public interface IShipToAddressList : IQBBaseListType<IShipToAddress> { }
	public interface IStandardTermsRetList : IQBBaseListType<IStandardTermsRet> { }
	/// <summary>
	/// ITaxAgencyVendorRefList is the fourth and last IQBBaseRef list here. A method taking
	/// IQBBaseListType&lt;IQBBaseRef&gt; accepts all four through the implicit conversion to a base
	/// interface. One taking ITaxAgencyVendorRefList accepts only values of that type or of types
	/// deriving from it.
	/// </summary>
	public interface ITaxAgencyVendorRefList : IQBBaseListType<IQBBaseRef> { }
	public interface ITemplateRetList : IQBBaseListType<ITemplateRet> { }
	public interface ITimeTrackingRetList : IQBBaseListType<ITimeTrackingRet> { }
	public interface IToDoRetList : IQBBaseListType<IToDoRet> { }
	public interface ITransactionRetList : IQBBaseListType<ITransactionRet> { }
	/// <summary>
	/// ITransferInventoryLineAddList and ITransferInventoryLineModList inherit IQBBase;
	/// ITransferInventoryLineRetList and ITransferInventoryRetList after them do not.
	/// </summary>
	public interface ITransferInventoryLineAddList : IQBBaseListType<ITransferInventoryLineAdd>, IQBBase { }
	public interface ITransferInventoryLineModList : IQBBaseListType<ITransferInventoryLineMod>, IQBBase { }
	public interface ITransferInventoryLineRetList : IQBBaseListType<ITransferInventoryLineRet> { }
	public interface ITransferInventoryRetList : IQBBaseListType<ITransferInventoryRet> { }
	public interface ITransferRetList : IQBBaseListType<ITransferRet> { }
	public interface ITxnDeletedRetList : IQBBaseListType<ITxnDeletedRet> { }
	/// <summary>
	/// ITxnEventSubscriptionList inherits IQBBase while IListEventSubscriptionList above does not.
	/// ITxnLineDetailList on the next line also inherits it.
	/// </summary>
	public interface ITxnEventSubscriptionList : IQBBaseListType<ITxnEventSubscription>, IQBBase { }
	public interface ITxnLineDetailList : IQBBaseListType<ITxnLineDetail>, IQBBase { }
	/// <summary>
	/// From IUnitOfMeasureSetRetList to the end of the namespace, every list has only the
	/// IQBBaseListType base, so none of them converts to IQBBase implicitly.
	/// </summary>
	public interface IUnitOfMeasureSetRetList : IQBBaseListType<IUnitOfMeasureSetRet> { }
	public interface IVehicleMileageRetList : IQBBaseListType<IVehicleMileageRet> { }
	public interface IVehicleRetList : IQBBaseListType<IVehicleRet> { }
	public interface IVendorCreditRetList : IQBBaseListType<IVendorCreditRet> { }
	public interface IVendorRetList : IQBBaseListType<IVendorRet> { }
	public interface IVendorTypeRetList : IQBBaseListType<IVendorTypeRet> { }
	public interface IWorkersCompCodeRetList : IQBBaseListType<IWorkersCompCodeRet> { }
}
