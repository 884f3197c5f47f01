/*
 * Implements the QBFC13 IMsgSetRequest interface as an internal class whose only member that
 * returns a usable object is AppendBillAddRq, which builds a new BillAdd on every call. Every
 * other method, including ClearRequests, ToXMLString and Verify, throws NotImplementedException as
 * its only statement. The two properties, Attributes and RequestList, are get-only auto-properties
 * that nothing in the class assigns. The class has no fields, so calls share no state and can come
 * in any order. A caller that appends a bill holds the only reference to the object it gets back.
 */
#region Using

using System;
using Interop.QBFC13;

#endregion

namespace DrareNo.QuickBooks
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, though other code can
    /// still receive an instance typed as IMsgSetRequest. Its members are public because implicit
    /// interface implementation needs public members whose names, parameters and return types match
    /// IMsgSetRequest. For that reason no signature here, including the void-returning ones, can
    /// change without breaking the build. There is no explicit constructor, so instances come from
    /// the parameterless default one and start with nothing stored.
    /// </summary>
    class MsgSetRequest : IMsgSetRequest
    {
        /// <summary>
        /// The class keeps no list of requests, so there is nothing for this method to empty.
        /// Reusing one instance across batches therefore fails here with NotImplementedException
        /// rather than resetting to an empty set.
        /// </summary>
        public void ClearRequests()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This method never produces a string, because the call always ends in
        /// NotImplementedException. A BillAdd returned by AppendBillAddRq therefore cannot be
        /// rendered as XML through this object.
        /// </summary>
        public string ToXMLString()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// C# lets the method leave errorMsg unassigned only because it exits by throwing. Code
        /// that catches the exception cannot rely on any value having been written to the variable
        /// it passed as errorMsg.
        /// </summary>
        public bool Verify(out string errorMsg)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// NotImplementedException derives from SystemException, so a handler that catches that
        /// base type, or Exception itself, also intercepts the failure raised by this and every
        /// other throwing member.
        /// </summary>
        public ICustomSummaryReportQuery AppendCustomSummaryReportQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// AppendBillModRq throws even though AppendBillAddRq just below returns an object. Support
        /// in this class is decided method by method, not by the entity that a method's name
        /// mentions.
        /// </summary>
        public IBillMod AppendBillModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Each call constructs a separate BillAdd, so two calls give two unrelated instances. The
        /// new object is not stored in a field or added to RequestList, so ToXMLString and Verify
        /// never see it, and the caller owns the only reference.
        /// </summary>
        public IBillAdd AppendBillAddRq()
        {
            // BillAdd must implement IBillAdd for this return to compile. Its parameterless
            // constructor takes nothing from this message set, so the returned object carries no
            // link back to the instance that made it.
            return new BillAdd();
        }

        /// <summary>
        /// Like the other throwing members, this method touches no state before it throws. The
        /// instance is exactly as it was afterwards, and a later AppendBillAddRq call still
        /// succeeds.
        /// </summary>
        public IReceivePaymentMod AppendReceivePaymentModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// NotImplementedException is built here with its parameterless constructor, so it carries
        /// only the default message. The stack trace's method name is the way to tell which Append
        /// call failed.
        /// </summary>
        public IReceivePaymentAdd AppendReceivePaymentAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryAssemblyMod AppendItemInventoryAssemblyModRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryAssemblyAdd AppendItemInventoryAssemblyAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A caller that appends several requests in sequence stops at the first throwing call such
        /// as this one. Any BillAdd objects obtained earlier in that sequence stay valid, because
        /// nothing here discards them.
        /// </summary>
        public IReceivePaymentQuery AppendReceivePaymentQueryRq()
        {
            throw new NotImplementedException();
        }

        public IToDoQuery AppendToDoQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Neither member of this DataExt pair returns an object. Both throw before any IDataExtMod
        /// or IDataExtAdd value exists, so the declared return type is never actually produced.
        /// </summary>
        public IDataExtMod AppendDataExtModRq()
        {
            throw new NotImplementedException();
        }

        public IDataExtAdd AppendDataExtAddRq()
        {
            throw new NotImplementedException();
        }

        public IAgingReportQuery AppendAgingReportQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Every signature matches the interface, so code that calls this method compiles normally.
        /// The failure only appears at run time, when the call is actually reached.
        /// </summary>
        public IVehicleMileageAdd AppendVehicleMileageAddRq()
        {
            throw new NotImplementedException();
        }

        public IOtherNameQuery AppendOtherNameQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerMsgAdd AppendCustomerMsgAddRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerTypeAdd AppendCustomerTypeAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Report-related Append methods such as this one behave the same way as the others that
        /// throw. No report request object is ever returned, and the exception surfaces at the call
        /// itself.
        /// </summary>
        public IPayrollDetailReportQuery AppendPayrollDetailReportQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This member returns void because the matching IMsgSetRequest member does, so no request
        /// object is handed back even in principle. Calling it only raises NotImplementedException.
        /// </summary>
        public void AppendSalesTaxReturnQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The query Append members follow the same pattern. None of them returns an object, so no
        /// query request can be assembled through this class.
        /// </summary>
        public ICheckQuery AppendCheckQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBillingRateAdd AppendBillingRateAddRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerMsgQuery AppendCustomerMsgQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesReceiptQuery AppendSalesReceiptQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVendorQuery AppendVendorQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICustomDetailReportQuery AppendCustomDetailReportQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBillPaymentCreditCardQuery AppendBillPaymentCreditCardQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICurrencyQuery AppendCurrencyQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemOtherChargeMod AppendItemOtherChargeModRq()
        {
            throw new NotImplementedException();
        }

        public IItemOtherChargeAdd AppendItemOtherChargeAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both members of this SalesOrder pair throw. Swapping one of them for a working body
        /// would not change the other, because the methods share no helper or state.
        /// </summary>
        public ISalesOrderMod AppendSalesOrderModRq()
        {
            throw new NotImplementedException();
        }

        public ISalesOrderAdd AppendSalesOrderAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemServiceQuery AppendItemServiceQueryRq()
        {
            throw new NotImplementedException();
        }

        public IWorkersCompCodeQuery AppendWorkersCompCodeQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The return type comes from the interface, and the body never reaches a return. Any
        /// non-null value a caller expects here therefore has to come from somewhere other than
        /// this class.
        /// </summary>
        public IItemAssembliesCanBuildQuery AppendItemAssembliesCanBuildQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVendorTypeQuery AppendVendorTypeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBuildAssemblyQuery AppendBuildAssemblyQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBillPaymentCheckQuery AppendBillPaymentCheckQueryRq()
        {
            throw new NotImplementedException();
        }

        public IReceivePaymentToDepositQuery AppendReceivePaymentToDepositQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPayrollItemNonWageQuery AppendPayrollItemNonWageQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Time-tracking requests fail here too. As with the other throwing members, the exception
        /// leaves no partial object behind and nothing needs undoing.
        /// </summary>
        public ITimeTrackingMod AppendTimeTrackingModRq()
        {
            throw new NotImplementedException();
        }

        public ITimeTrackingAdd AppendTimeTrackingAddRq()
        {
            throw new NotImplementedException();
        }

        public IStandardTermsQuery AppendStandardTermsQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemDiscountQuery AppendItemDiscountQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVendorTypeAdd AppendVendorTypeAddRq()
        {
            throw new NotImplementedException();
        }

        public ICreditMemoQuery AppendCreditMemoQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The exception propagates directly to the caller with no wrapping or logging in between.
        /// Whatever handler sits above the call decides how the failure is reported.
        /// </summary>
        public IBillPaymentCreditCardAdd AppendBillPaymentCreditCardAddRq()
        {
            throw new NotImplementedException();
        }

        public IVendorCreditQuery AppendVendorCreditQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemReceiptQuery AppendItemReceiptQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemSubtotalQuery AppendItemSubtotalQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// In this inventory adjustment pair, each member throws on its own. Calling the Add member
        /// first or the Mod member first gives the same result.
        /// </summary>
        public IInventoryAdjustmentMod AppendInventoryAdjustmentModRq()
        {
            throw new NotImplementedException();
        }

        public IInventoryAdjustmentAdd AppendInventoryAdjustmentAddRq()
        {
            throw new NotImplementedException();
        }

        public IBudgetSummaryReportQuery AppendBudgetSummaryReportQueryRq()
        {
            throw new NotImplementedException();
        }        

        /// <summary>
        /// This method throws even though it only appends an entity query. It also has no fallback
        /// value such as an empty query object.
        /// </summary>
        public IEntityQuery AppendEntityQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPurchaseOrderQuery AppendPurchaseOrderQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVendorCreditMod AppendVendorCreditModRq()
        {
            throw new NotImplementedException();
        }

        public IVendorCreditAdd AppendVendorCreditAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both Lead members throw. The class gives no way to build either of their request
        /// objects.
        /// </summary>
        public ILeadMod AppendLeadModRq()
        {
            throw new NotImplementedException();
        }

        public ILeadAdd AppendLeadAddRq()
        {
            throw new NotImplementedException();
        }

        public IPreferencesQuery AppendPreferencesQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryAssemblyQuery AppendItemInventoryAssemblyQueryRq()
        {
            throw new NotImplementedException();
        }

        public IGeneralSummaryReportQuery AppendGeneralSummaryReportQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Invoice requests cannot be created through this object. Each of these two methods raises
        /// NotImplementedException on every call, whatever state the caller has built up.
        /// </summary>
        public IInvoiceMod AppendInvoiceModRq()
        {
            throw new NotImplementedException();
        }

        public IInvoiceAdd AppendInvoiceAddRq()
        {
            throw new NotImplementedException();
        }

        public IBillQuery AppendBillQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxCodeMod AppendSalesTaxCodeModRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxCodeAdd AppendSalesTaxCodeAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemServiceMod AppendItemServiceModRq()
        {
            throw new NotImplementedException();
        }

        public IItemServiceAdd AppendItemServiceAddRq()
        {
            throw new NotImplementedException();
        }

        public ISalesOrderQuery AppendSalesOrderQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesRepQuery AppendSalesRepQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The deleted-list query fails immediately on call. No lookup or state check runs before
        /// the throw.
        /// </summary>
        public IListDeletedQuery AppendListDeletedQueryRq()
        {
            throw new NotImplementedException();
        }

        public IUnitOfMeasureSetQuery AppendUnitOfMeasureSetQueryRq()
        {
            throw new NotImplementedException();
        }

        public IToDoMod AppendToDoModRq()
        {
            throw new NotImplementedException();
        }

        public IAccountQuery AppendAccountQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both journal entry members throw unconditionally. A caller cannot distinguish Mod from
        /// Add failures by exception type, only by the method named in the stack trace.
        /// </summary>
        public IJournalEntryMod AppendJournalEntryModRq()
        {
            throw new NotImplementedException();
        }

        public IJournalEntryAdd AppendJournalEntryAddRq()
        {
            throw new NotImplementedException();
        }

        public IPayrollSummaryReportQuery AppendPayrollSummaryReportQueryRq()
        {
            throw new NotImplementedException();
        }

        public IARRefundCreditCardQuery AppendARRefundCreditCardQueryRq()
        {
            throw new NotImplementedException();
        }

        public IForm1099CategoryAccountMappingQuery AppendForm1099CategoryAccountMappingQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVehicleMod AppendVehicleModRq()
        {
            throw new NotImplementedException();
        }

        public IVehicleAdd AppendVehicleAddRq()
        {
            throw new NotImplementedException();
        }

        public IInvoiceQuery AppendInvoiceQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This InventorySite pair behaves like the other pairs of Mod and Add members in the
        /// class. Neither member returns an object.
        /// </summary>
        public IInventorySiteMod AppendInventorySiteModRq()
        {
            throw new NotImplementedException();
        }

        public IInventorySiteAdd AppendInventorySiteAddRq()
        {
            throw new NotImplementedException();
        }

        public IOtherNameMod AppendOtherNameModRq()
        {
            throw new NotImplementedException();
        }

        public IOtherNameAdd AppendOtherNameAddRq()
        {
            throw new NotImplementedException();
        }

        public ITxnDisplayMod AppendTxnDisplayModRq()
        {
            throw new NotImplementedException();
        }

        public ITxnDisplayAdd AppendTxnDisplayAddRq()
        {
            throw new NotImplementedException();
        }

        public IGeneralDetailReportQuery AppendGeneralDetailReportQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBarCodeQuery AppendBarCodeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IToDoAdd AppendToDoAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The DataExt delete request also throws. Of the object-producing Append members,
        /// AppendBillAddRq alone returns a value.
        /// </summary>
        public IDataExtDel AppendDataExtDelRq()
        {
            throw new NotImplementedException();
        }

        public ISalesRepMod AppendSalesRepModRq()
        {
            throw new NotImplementedException();
        }

        public ISalesRepAdd AppendSalesRepAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemPaymentQuery AppendItemPaymentQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPaymentMethodAdd AppendPaymentMethodAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The company query is not served here. The call raises NotImplementedException before the
        /// IMsgSetRequest member could hand back an ICompanyQuery.
        /// </summary>
        public ICompanyQuery AppendCompanyQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICurrencyMod AppendCurrencyModRq()
        {
            throw new NotImplementedException();
        }

        public ICurrencyAdd AppendCurrencyAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This get-only auto-property has no initializer and no assignment in the class, so it
        /// reads as null, the default for an interface-typed property. Reading it does not throw,
        /// but code that goes on to one of its members gets a NullReferenceException instead of
        /// NotImplementedException.
        /// </summary>
        public IAttributesRqSet Attributes { get; }        

        public IDataExtDefMod AppendDataExtDefModRq()
        {
            throw new NotImplementedException();
        }

        public IDataExtDefAdd AppendDataExtDefAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemReceiptMod AppendItemReceiptModRq()
        {
            throw new NotImplementedException();
        }

        public IItemReceiptAdd AppendItemReceiptAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The list delete request throws like the other delete members. No IListDel object is
        /// created.
        /// </summary>
        public IListDel AppendListDelRq()
        {
            throw new NotImplementedException();
        }

        public IEmployeeMod AppendEmployeeModRq()
        {
            throw new NotImplementedException();
        }

        public IEmployeeAdd AppendEmployeeAddRq()
        {
            throw new NotImplementedException();
        }

        public IChargeQuery AppendChargeQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITemplateQuery AppendTemplateQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPriceLevelQuery AppendPriceLevelQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesReceiptMod AppendSalesReceiptModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The deleted-transaction query raises NotImplementedException on every call. Its
        /// interface return type is never produced.
        /// </summary>
        public ITxnDeletedQuery AppendTxnDeletedQueryRq()
        {
            throw new NotImplementedException();
        }

        public IJobTypeAdd AppendJobTypeAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxGroupMod AppendItemSalesTaxGroupModRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxGroupAdd AppendItemSalesTaxGroupAddRq()
        {
            throw new NotImplementedException();
        }

        public IDateDrivenTermsQuery AppendDateDrivenTermsQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxReturnLineQuery AppendSalesTaxReturnLineQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardCreditMod AppendCreditCardCreditModRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardCreditAdd AppendCreditCardCreditAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemGroupMod AppendItemGroupModRq()
        {
            throw new NotImplementedException();
        }

        public IItemGroupAdd AppendItemGroupAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxQuery AppendItemSalesTaxQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerQuery AppendCustomerQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The data-event recovery info query throws. Its counterpart
        /// AppendDataEventRecoveryInfoDelRq further down does the same, so neither request exists
        /// here.
        /// </summary>
        public IDataEventRecoveryInfoQuery AppendDataEventRecoveryInfoQueryRq()
        {
            throw new NotImplementedException();
        }

        public IVehicleQuery AppendVehicleQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemSubtotalMod AppendItemSubtotalModRq()
        {
            throw new NotImplementedException();
        }

        public IItemSubtotalAdd AppendItemSubtotalAddRq()
        {
            throw new NotImplementedException();
        }

        public IDepositQuery AppendDepositQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesReceiptAdd AppendSalesReceiptAddRq()
        {
            throw new NotImplementedException();
        }

        public IAccountMod AppendAccountModRq()
        {
            throw new NotImplementedException();
        }

        public IAccountAdd AppendAccountAddRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardChargeMod AppendCreditCardChargeModRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardChargeAdd AppendCreditCardChargeAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemFixedAssetQuery AppendItemFixedAssetQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The transaction query fails like every other Append member except AppendBillAddRq.
        /// Callers must expect NotImplementedException from it.
        /// </summary>
        public ITransactionQuery AppendTransactionQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPayrollItemWageQuery AppendPayrollItemWageQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxGroupQuery AppendItemSalesTaxGroupQueryRq()
        {
            throw new NotImplementedException();
        }

        public IClassMod AppendClassModRq()
        {
            throw new NotImplementedException();
        }

        public IClassAdd AppendClassAddRq()
        {
            throw new NotImplementedException();
        }

        public IChargeMod AppendChargeModRq()
        {
            throw new NotImplementedException();
        }

        public IChargeAdd AppendChargeAddRq()
        {
            throw new NotImplementedException();
        }

        public IListDisplayMod AppendListDisplayModRq()
        {
            throw new NotImplementedException();
        }

        public IListDisplayAdd AppendListDisplayAddRq()
        {
            throw new NotImplementedException();
        }

        public IEstimateMod AppendEstimateModRq()
        {
            throw new NotImplementedException();
        }

        public IEstimateAdd AppendEstimateAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemFixedAssetMod AppendItemFixedAssetModRq()
        {
            throw new NotImplementedException();
        }

        public IItemFixedAssetAdd AppendItemFixedAssetAddRq()
        {
            throw new NotImplementedException();
        }

        public ITermsQuery AppendTermsQueryRq()
        {
            throw new NotImplementedException();
        }

        public ILeadQuery AppendLeadQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is the second void-returning member in the class, and its signature is fixed by
        /// IMsgSetRequest. The call only raises NotImplementedException and hands nothing back.
        /// </summary>
        public void AppendPayrollLastPeriodQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBillPaymentCheckMod AppendBillPaymentCheckModRq()
        {
            throw new NotImplementedException();
        }

        public IBillPaymentCheckAdd AppendBillPaymentCheckAddRq()
        {
            throw new NotImplementedException();
        }

        public IClassQuery AppendClassQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPayrollItemWageAdd AppendPayrollItemWageAddRq()
        {
            throw new NotImplementedException();
        }

        public ISpecialItemAdd AppendSpecialItemAddRq()
        {
            throw new NotImplementedException();
        }

        public IVehicleMileageQuery AppendVehicleMileageQueryRq()
        {
            throw new NotImplementedException();
        }

        public IInventoryAdjustmentQuery AppendInventoryAdjustmentQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxCodeQuery AppendSalesTaxCodeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IDepositMod AppendDepositModRq()
        {
            throw new NotImplementedException();
        }

        public IDepositAdd AppendDepositAddRq()
        {
            throw new NotImplementedException();
        }

        public IJournalEntryQuery AppendJournalEntryQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPaymentMethodQuery AppendPaymentMethodQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The transaction delete request throws. No ITxnDel object is created before the exception
        /// leaves the method.
        /// </summary>
        public ITxnDel AppendTxnDelRq()
        {
            throw new NotImplementedException();
        }

        public ITransferQuery AppendTransferQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxMod AppendItemSalesTaxModRq()
        {
            throw new NotImplementedException();
        }

        public IItemSalesTaxAdd AppendItemSalesTaxAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemOtherChargeQuery AppendItemOtherChargeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IBuildAssemblyMod AppendBuildAssemblyModRq()
        {
            throw new NotImplementedException();
        }

        public IBuildAssemblyAdd AppendBuildAssemblyAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemGroupQuery AppendItemGroupQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITimeTrackingQuery AppendTimeTrackingQueryRq()
        {
            throw new NotImplementedException();
        }

        public IDataExtDefDel AppendDataExtDefDelRq()
        {
            throw new NotImplementedException();
        }

        public IBillToPayQuery AppendBillToPayQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITransferInventoryMod AppendTransferInventoryModRq()
        {
            throw new NotImplementedException();
        }

        public ITransferInventoryAdd AppendTransferInventoryAddRq()
        {
            throw new NotImplementedException();
        }

        public IDataEventRecoveryInfoDel AppendDataEventRecoveryInfoDelRq()
        {
            throw new NotImplementedException();
        }

        public IStandardTermsAdd AppendStandardTermsAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The void-transaction request cannot be appended, because the method raises
        /// NotImplementedException before any ITxnVoid object is created.
        /// </summary>
        public ITxnVoid AppendTxnVoidRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Like Attributes, this property is never assigned and reads as null. BillAdd objects
        /// returned by AppendBillAddRq are not recorded in it, so enumerating the requests of this
        /// message set is not possible through it.
        /// </summary>
        public IRequestList RequestList { get; }

        public ICreditMemoMod AppendCreditMemoModRq()
        {
            throw new NotImplementedException();
        }

        public ICreditMemoAdd AppendCreditMemoAddRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxPaymentCheckMod AppendSalesTaxPaymentCheckModRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxPaymentCheckAdd AppendSalesTaxPaymentCheckAddRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The list merge request throws at once. Nothing about list merging is implemented by this
        /// class.
        /// </summary>
        public IListMerge AppendListMergeRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerMod AppendCustomerModRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerAdd AppendCustomerAddRq()
        {
            throw new NotImplementedException();
        }

        public ICheckMod AppendCheckModRq()
        {
            throw new NotImplementedException();
        }

        public ICheckAdd AppendCheckAddRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxPaymentCheckQuery AppendSalesTaxPaymentCheckQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICustomerTypeQuery AppendCustomerTypeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IShipMethodQuery AppendShipMethodQueryRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardChargeQuery AppendCreditCardChargeQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITimeReportQuery AppendTimeReportQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemNonInventoryMod AppendItemNonInventoryModRq()
        {
            throw new NotImplementedException();
        }

        public IItemNonInventoryAdd AppendItemNonInventoryAddRq()
        {
            throw new NotImplementedException();
        }

        public IDateDrivenTermsAdd AppendDateDrivenTermsAddRq()
        {
            throw new NotImplementedException();
        }

        public IInventorySiteQuery AppendInventorySiteQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is the third void-returning Append member, and its signature also matches
        /// IMsgSetRequest. Calling it raises NotImplementedException and returns no request.
        /// </summary>
        public void AppendAccountTaxLineInfoQueryRq()
        {
            throw new NotImplementedException();
        }

        public IUnitOfMeasureSetAdd AppendUnitOfMeasureSetAddRq()
        {
            throw new NotImplementedException();
        }

        public ICreditCardCreditQuery AppendCreditCardCreditQueryRq()
        {
            throw new NotImplementedException();
        }

        public IEstimateQuery AppendEstimateQueryRq()
        {
            throw new NotImplementedException();
        }

        public IARRefundCreditCardAdd AppendARRefundCreditCardAddRq()
        {
            throw new NotImplementedException();
        }

        public IShipMethodAdd AppendShipMethodAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemQuery AppendItemQueryRq()
        {
            throw new NotImplementedException();
        }

        public IEmployeeQuery AppendEmployeeQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISpecialAccountAdd AppendSpecialAccountAddRq()
        {
            throw new NotImplementedException();
        }

        public IClearedStatusMod AppendClearedStatusModRq()
        {
            throw new NotImplementedException();
        }

        public IItemPaymentMod AppendItemPaymentModRq()
        {
            throw new NotImplementedException();
        }

        public IItemPaymentAdd AppendItemPaymentAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryQuery AppendItemInventoryQueryRq()
        {
            throw new NotImplementedException();
        }

        public IJobTypeQuery AppendJobTypeQueryRq()
        {
            throw new NotImplementedException();
        }

        public IJobReportQuery AppendJobReportQueryRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The host query throws like the other query members. Code that probes the host through
        /// this object gets NotImplementedException.
        /// </summary>
        public IHostQuery AppendHostQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemNonInventoryQuery AppendItemNonInventoryQueryRq()
        {
            throw new NotImplementedException();
        }

        public IPurchaseOrderMod AppendPurchaseOrderModRq()
        {
            throw new NotImplementedException();
        }

        public IPurchaseOrderAdd AppendPurchaseOrderAddRq()
        {
            throw new NotImplementedException();
        }

        public IBillingRateQuery AppendBillingRateQueryRq()
        {
            throw new NotImplementedException();
        }

        public IForm1099CategoryAccountMappingMod AppendForm1099CategoryAccountMappingModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The item sites query is not supported. The method raises NotImplementedException as soon
        /// as it is called.
        /// </summary>
        public IItemSitesQuery AppendItemSitesQueryRq()
        {
            throw new NotImplementedException();
        }

        public ISalesTaxPayableQuery AppendSalesTaxPayableQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITransferMod AppendTransferModRq()
        {
            throw new NotImplementedException();
        }

        public ITransferAdd AppendTransferAddRq()
        {
            throw new NotImplementedException();
        }

        public ICompanyActivityQuery AppendCompanyActivityQueryRq()
        {
            throw new NotImplementedException();
        }

        public ITransferInventoryQuery AppendTransferInventoryQueryRq()
        {
            throw new NotImplementedException();
        }

        public IItemDiscountMod AppendItemDiscountModRq()
        {
            throw new NotImplementedException();
        }

        public IItemDiscountAdd AppendItemDiscountAddRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryMod AppendItemInventoryModRq()
        {
            throw new NotImplementedException();
        }

        public IItemInventoryAdd AppendItemInventoryAddRq()
        {
            throw new NotImplementedException();
        }

        public IVendorMod AppendVendorModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both Vendor members throw. The vendor query and vendor type methods elsewhere in the
        /// class fail in the same way.
        /// </summary>
        public IVendorAdd AppendVendorAddRq()
        {
            throw new NotImplementedException();
        }

        public IPriceLevelMod AppendPriceLevelModRq()
        {
            throw new NotImplementedException();
        }

        public IPriceLevelAdd AppendPriceLevelAddRq()
        {
            throw new NotImplementedException();
        }

        public IDataExtDefQuery AppendDataExtDefQueryRq()
        {
            throw new NotImplementedException();
        }

        public IWorkersCompCodeMod AppendWorkersCompCodeModRq()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This last member of the class also throws. Across the whole class, AppendBillAddRq is
        /// therefore the only method that completes normally and returns an object.
        /// </summary>
        public IWorkersCompCodeAdd AppendWorkersCompCodeAddRq()
        {
            throw new NotImplementedException();
        }
    }
}
