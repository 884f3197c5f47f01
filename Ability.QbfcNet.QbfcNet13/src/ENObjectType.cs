namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Represent the type of object that can exist in the collection
	/// </summary>
	public enum ENObjectType {
		
		/// <summary>
		/// otGUIDList
		/// </summary>
		[System.ComponentModel.Description("GUIDList")]
		otGUIDList,
		
		/// <summary>
		/// otBSTRList
		/// </summary>
		[System.ComponentModel.Description("BSTRList")]
		otBSTRList,
		
		/// <summary>
		/// otENAccountTypeList
		/// </summary>
		[System.ComponentModel.Description("ENAccountTypeList")]
		otENAccountTypeList,
		
		/// <summary>
		/// otQBBaseRef
		/// </summary>
		[System.ComponentModel.Description("QBBaseRef")]
		otQBBaseRef,
		
		/// <summary>
		/// otQBBaseRefList
		/// </summary>
		[System.ComponentModel.Description("QBBaseRefList")]
		otQBBaseRefList,
		
		/// <summary>
		/// otORPurchaseOrderLineRet
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineRet")]
		otORPurchaseOrderLineRet,
		
		/// <summary>
		/// otORCreditMemoLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineAdd")]
		otORCreditMemoLineAdd,
		
		/// <summary>
		/// otORDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ORDateRangeFilter")]
		otORDateRangeFilter,
		
		/// <summary>
		/// otORTimeTrackingTxnQuery
		/// </summary>
		[System.ComponentModel.Description("ORTimeTrackingTxnQuery")]
		otORTimeTrackingTxnQuery,
		
		/// <summary>
		/// otORNameFilter
		/// </summary>
		[System.ComponentModel.Description("ORNameFilter")]
		otORNameFilter,
		
		/// <summary>
		/// otORPurchaseOrderLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineAdd")]
		otORPurchaseOrderLineAdd,
		
		/// <summary>
		/// otORAccountFilter
		/// </summary>
		[System.ComponentModel.Description("ORAccountFilter")]
		otORAccountFilter,
		
		/// <summary>
		/// otORDiscountRate
		/// </summary>
		[System.ComponentModel.Description("ORDiscountRate")]
		otORDiscountRate,
		
		/// <summary>
		/// otORTermsRet
		/// </summary>
		[System.ComponentModel.Description("ORTermsRet")]
		otORTermsRet,
		
		/// <summary>
		/// otORRate
		/// </summary>
		[System.ComponentModel.Description("ORRate")]
		otORRate,
		
		/// <summary>
		/// otORRefNumberFilter
		/// </summary>
		[System.ComponentModel.Description("ORRefNumberFilter")]
		otORRefNumberFilter,
		
		/// <summary>
		/// otORItemLineRet
		/// </summary>
		[System.ComponentModel.Description("ORItemLineRet")]
		otORItemLineRet,
		
		/// <summary>
		/// otORSalesPurchase
		/// </summary>
		[System.ComponentModel.Description("ORSalesPurchase")]
		otORSalesPurchase,
		
		/// <summary>
		/// otORToDoListQuery
		/// </summary>
		[System.ComponentModel.Description("ORToDoListQuery")]
		otORToDoListQuery,
		
		/// <summary>
		/// otORAccountListQuery
		/// </summary>
		[System.ComponentModel.Description("ORAccountListQuery")]
		otORAccountListQuery,
		
		/// <summary>
		/// otOREntityRet
		/// </summary>
		[System.ComponentModel.Description("OREntityRet")]
		otOREntityRet,
		
		/// <summary>
		/// otORSalesPurchaseMod
		/// </summary>
		[System.ComponentModel.Description("ORSalesPurchaseMod")]
		otORSalesPurchaseMod,
		
		/// <summary>
		/// otORListQuery
		/// </summary>
		[System.ComponentModel.Description("ORListQuery")]
		otORListQuery,
		
		/// <summary>
		/// otORVendorListQuery
		/// </summary>
		[System.ComponentModel.Description("ORVendorListQuery")]
		otORVendorListQuery,
		
		/// <summary>
		/// otORSalesReceiptLineRet
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineRet")]
		otORSalesReceiptLineRet,
		
		/// <summary>
		/// otORCustomerListQuery
		/// </summary>
		[System.ComponentModel.Description("ORCustomerListQuery")]
		otORCustomerListQuery,
		
		/// <summary>
		/// otORItemLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORItemLineAdd")]
		otORItemLineAdd,
		
		/// <summary>
		/// otORMarkupRate
		/// </summary>
		[System.ComponentModel.Description("ORMarkupRate")]
		otORMarkupRate,
		
		/// <summary>
		/// otOREstimateLineRet
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineRet")]
		otOREstimateLineRet,
		
		/// <summary>
		/// otORInvoiceQuery
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceQuery")]
		otORInvoiceQuery,
		
		/// <summary>
		/// otORTxnQuery
		/// </summary>
		[System.ComponentModel.Description("ORTxnQuery")]
		otORTxnQuery,
		
		/// <summary>
		/// otORInvoiceLineRet
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineRet")]
		otORInvoiceLineRet,
		
		/// <summary>
		/// otORPrice
		/// </summary>
		[System.ComponentModel.Description("ORPrice")]
		otORPrice,
		
		/// <summary>
		/// otORTimeTrackingEntityFilter
		/// </summary>
		[System.ComponentModel.Description("ORTimeTrackingEntityFilter")]
		otORTimeTrackingEntityFilter,
		
		/// <summary>
		/// otORApplyPayment
		/// </summary>
		[System.ComponentModel.Description("ORApplyPayment")]
		otORApplyPayment,
		
		/// <summary>
		/// otORBillQuery
		/// </summary>
		[System.ComponentModel.Description("ORBillQuery")]
		otORBillQuery,
		
		/// <summary>
		/// otORTxnDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ORTxnDateRangeFilter")]
		otORTxnDateRangeFilter,
		
		/// <summary>
		/// otORSalesReceiptLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineAdd")]
		otORSalesReceiptLineAdd,
		
		/// <summary>
		/// otOREntityFilter
		/// </summary>
		[System.ComponentModel.Description("OREntityFilter")]
		otOREntityFilter,
		
		/// <summary>
		/// otORCreditMemoLineRet
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineRet")]
		otORCreditMemoLineRet,
		
		/// <summary>
		/// otOREstimateLineAdd
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineAdd")]
		otOREstimateLineAdd,
		
		/// <summary>
		/// otORItemRet
		/// </summary>
		[System.ComponentModel.Description("ORItemRet")]
		otORItemRet,
		
		/// <summary>
		/// otORInvoiceLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineAdd")]
		otORInvoiceLineAdd,
		
		/// <summary>
		/// otTxnVoid
		/// </summary>
		[System.ComponentModel.Description("TxnVoid")]
		otTxnVoid,
		
		/// <summary>
		/// otInvoiceFilter
		/// </summary>
		[System.ComponentModel.Description("InvoiceFilter")]
		otInvoiceFilter,
		
		/// <summary>
		/// otAccountListFilter
		/// </summary>
		[System.ComponentModel.Description("AccountListFilter")]
		otAccountListFilter,
		
		
		/// <summary>
		/// otReceivePaymentQuery
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentQuery")]
		otReceivePaymentQuery,
		
		
		/// <summary>
		/// otListDelRet
		/// </summary>
		[System.ComponentModel.Description("ListDelRet")]
		otListDelRet,
		
		/// <summary>
		/// otSalesReceiptQuery
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptQuery")]
		otSalesReceiptQuery,
		
		/// <summary>
		/// otCreditCardChargeQuery
		/// </summary>
		[System.ComponentModel.Description("CreditCardChargeQuery")]
		otCreditCardChargeQuery,
		
		/// <summary>
		/// otCreditMemoQuery
		/// </summary>
		[System.ComponentModel.Description("CreditMemoQuery")]
		otCreditMemoQuery,
		
		
		/// <summary>
		/// otVendorListFilter
		/// </summary>
		[System.ComponentModel.Description("VendorListFilter")]
		otVendorListFilter,
		
		
		/// <summary>
		/// otCustomerListFilter
		/// </summary>
		[System.ComponentModel.Description("CustomerListFilter")]
		otCustomerListFilter,
		
		
		/// <summary>
		/// otPurchaseOrderQuery
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderQuery")]
		otPurchaseOrderQuery,
		
		
		/// <summary>
		/// otTxnFilter
		/// </summary>
		[System.ComponentModel.Description("TxnFilter")]
		otTxnFilter,
		
		/// <summary>
		/// otChargeQuery
		/// </summary>
		[System.ComponentModel.Description("ChargeQuery")]
		otChargeQuery,
		
		
		/// <summary>
		/// otInvoiceQuery
		/// </summary>
		[System.ComponentModel.Description("InvoiceQuery")]
		otInvoiceQuery,
		
		/// <summary>
		/// otCreditCardCreditQuery
		/// </summary>
		[System.ComponentModel.Description("CreditCardCreditQuery")]
		otCreditCardCreditQuery,
		
		/// <summary>
		/// otVendorCreditQuery
		/// </summary>
		[System.ComponentModel.Description("VendorCreditQuery")]
		otVendorCreditQuery,
		
		/// <summary>
		/// otJournalEntryQuery
		/// </summary>
		[System.ComponentModel.Description("JournalEntryQuery")]
		otJournalEntryQuery,
		
		
		/// <summary>
		/// otListDel
		/// </summary>
		[System.ComponentModel.Description("ListDel")]
		otListDel,
		
		/// <summary>
		/// otBillFilter
		/// </summary>
		[System.ComponentModel.Description("BillFilter")]
		otBillFilter,
		
		
		/// <summary>
		/// otListFilter
		/// </summary>
		[System.ComponentModel.Description("ListFilter")]
		otListFilter,
		
		/// <summary>
		/// otTxnDateFilter
		/// </summary>
		[System.ComponentModel.Description("TxnDateFilter")]
		otTxnDateFilter,
		
		/// <summary>
		/// otCheckQuery
		/// </summary>
		[System.ComponentModel.Description("CheckQuery")]
		otCheckQuery,
		
		
		/// <summary>
		/// otTimeTrackingTxnFilter
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingTxnFilter")]
		otTimeTrackingTxnFilter,
		
		/// <summary>
		/// otTxnVoidRet
		/// </summary>
		[System.ComponentModel.Description("TxnVoidRet")]
		otTxnVoidRet,
		
		/// <summary>
		/// otTxnDelRet
		/// </summary>
		[System.ComponentModel.Description("TxnDelRet")]
		otTxnDelRet,
		
		
		/// <summary>
		/// otTxnDel
		/// </summary>
		[System.ComponentModel.Description("TxnDel")]
		otTxnDel,
		
		
		/// <summary>
		/// otToDoListFilter
		/// </summary>
		[System.ComponentModel.Description("ToDoListFilter")]
		otToDoListFilter,
		
		
		/// <summary>
		/// otBillQuery
		/// </summary>
		[System.ComponentModel.Description("BillQuery")]
		otBillQuery,
		
		/// <summary>
		/// otEstimateQuery
		/// </summary>
		[System.ComponentModel.Description("EstimateQuery")]
		otEstimateQuery,
		
		/// <summary>
		/// otEstimateLineRet
		/// </summary>
		[System.ComponentModel.Description("EstimateLineRet")]
		otEstimateLineRet,
		
		/// <summary>
		/// otSalesAndCustomersPreferences
		/// </summary>
		[System.ComponentModel.Description("SalesAndCustomersPreferences")]
		otSalesAndCustomersPreferences,
		
		/// <summary>
		/// otItemSalesTaxMod
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxMod")]
		otItemSalesTaxMod,
		
		/// <summary>
		/// otDateDrivenTermsAdd
		/// </summary>
		[System.ComponentModel.Description("DateDrivenTermsAdd")]
		otDateDrivenTermsAdd,
		
		/// <summary>
		/// otPreferencesRet
		/// </summary>
		[System.ComponentModel.Description("PreferencesRet")]
		otPreferencesRet,
		
		
		/// <summary>
		/// otOtherNameAdd
		/// </summary>
		[System.ComponentModel.Description("OtherNameAdd")]
		otOtherNameAdd,
		
		/// <summary>
		/// otSalesReceiptLineAdd
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineAdd")]
		otSalesReceiptLineAdd,
		
		/// <summary>
		/// otAccountRet
		/// </summary>
		[System.ComponentModel.Description("AccountRet")]
		otAccountRet,
		
		/// <summary>
		/// otPaymentMethodAdd
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodAdd")]
		otPaymentMethodAdd,
		
		/// <summary>
		/// otSalesReceiptRet
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptRet")]
		otSalesReceiptRet,
		
		/// <summary>
		/// otCustomerMsgAdd
		/// </summary>
		[System.ComponentModel.Description("CustomerMsgAdd")]
		otCustomerMsgAdd,
		
		/// <summary>
		/// otItemNonInventoryRet
		/// </summary>
		[System.ComponentModel.Description("ItemNonInventoryRet")]
		otItemNonInventoryRet,
		
		/// <summary>
		/// otVendorRet
		/// </summary>
		[System.ComponentModel.Description("VendorRet")]
		otVendorRet,
		
		/// <summary>
		/// otCreditCardCreditAdd
		/// </summary>
		[System.ComponentModel.Description("CreditCardCreditAdd")]
		otCreditCardCreditAdd,
		
		/// <summary>
		/// otSalesTaxPreferences
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPreferences")]
		otSalesTaxPreferences,
		
		/// <summary>
		/// otTimeTrackingPreferences
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingPreferences")]
		otTimeTrackingPreferences,
		
		/// <summary>
		/// otJournalDebitLine
		/// </summary>
		[System.ComponentModel.Description("JournalDebitLine")]
		otJournalDebitLine,
		
		/// <summary>
		/// otCreditCardChargeRet
		/// </summary>
		[System.ComponentModel.Description("CreditCardChargeRet")]
		otCreditCardChargeRet,
		
		/// <summary>
		/// otInvoiceLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineGroupAdd")]
		otInvoiceLineGroupAdd,
		
		/// <summary>
		/// otBillRet
		/// </summary>
		[System.ComponentModel.Description("BillRet")]
		otBillRet,
		
		/// <summary>
		/// otJournalEntryRet
		/// </summary>
		[System.ComponentModel.Description("JournalEntryRet")]
		otJournalEntryRet,
		
		/// <summary>
		/// otAccountMod
		/// </summary>
		[System.ComponentModel.Description("AccountMod")]
		otAccountMod,
		
		/// <summary>
		/// otItemNonInventoryMod
		/// </summary>
		[System.ComponentModel.Description("ItemNonInventoryMod")]
		otItemNonInventoryMod,
		
		/// <summary>
		/// otReceivePaymentRet
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentRet")]
		otReceivePaymentRet,
		
		/// <summary>
		/// otPurchaseOrderLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineGroupAdd")]
		otPurchaseOrderLineGroupAdd,
		
		/// <summary>
		/// otVendorMod
		/// </summary>
		[System.ComponentModel.Description("VendorMod")]
		otVendorMod,
		
		/// <summary>
		/// otTimeTrackingAdd
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingAdd")]
		otTimeTrackingAdd,
		
		/// <summary>
		/// otChargeRet
		/// </summary>
		[System.ComponentModel.Description("ChargeRet")]
		otChargeRet,
		
		/// <summary>
		/// otEmployeeRet
		/// </summary>
		[System.ComponentModel.Description("EmployeeRet")]
		otEmployeeRet,
		
		/// <summary>
		/// otItemSalesTaxAdd
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxAdd")]
		otItemSalesTaxAdd,
		
		/// <summary>
		/// otSalesRepRet
		/// </summary>
		[System.ComponentModel.Description("SalesRepRet")]
		otSalesRepRet,
		
		/// <summary>
		/// otEstimateAdd
		/// </summary>
		[System.ComponentModel.Description("EstimateAdd")]
		otEstimateAdd,
		
		/// <summary>
		/// otCreditMemoRet
		/// </summary>
		[System.ComponentModel.Description("CreditMemoRet")]
		otCreditMemoRet,
		
		/// <summary>
		/// otCreditMemoLineRet
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineRet")]
		otCreditMemoLineRet,
		
		/// <summary>
		/// otItemGroupRet
		/// </summary>
		[System.ComponentModel.Description("ItemGroupRet")]
		otItemGroupRet,
		
		/// <summary>
		/// otItemSalesTaxGroupRet
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxGroupRet")]
		otItemSalesTaxGroupRet,
		
		/// <summary>
		/// otItemOtherChargeRet
		/// </summary>
		[System.ComponentModel.Description("ItemOtherChargeRet")]
		otItemOtherChargeRet,
		
		/// <summary>
		/// otStandardTermsRet
		/// </summary>
		[System.ComponentModel.Description("StandardTermsRet")]
		otStandardTermsRet,
		
		/// <summary>
		/// otAccountFilter
		/// </summary>
		[System.ComponentModel.Description("AccountFilter")]
		otAccountFilter,
		
		/// <summary>
		/// otRefNumberFilter
		/// </summary>
		[System.ComponentModel.Description("RefNumberFilter")]
		otRefNumberFilter,
		
		/// <summary>
		/// otInvoiceLineAdd
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineAdd")]
		otInvoiceLineAdd,
		
		/// <summary>
		/// otVendorCreditAdd
		/// </summary>
		[System.ComponentModel.Description("VendorCreditAdd")]
		otVendorCreditAdd,
		
		/// <summary>
		/// otCustomerRet
		/// </summary>
		[System.ComponentModel.Description("CustomerRet")]
		otCustomerRet,
		
		/// <summary>
		/// otEstimateLineAdd
		/// </summary>
		[System.ComponentModel.Description("EstimateLineAdd")]
		otEstimateLineAdd,
		
		/// <summary>
		/// otEmployeeMod
		/// </summary>
		[System.ComponentModel.Description("EmployeeMod")]
		otEmployeeMod,
		
		/// <summary>
		/// otSalesRepMod
		/// </summary>
		[System.ComponentModel.Description("SalesRepMod")]
		otSalesRepMod,
		
		
		/// <summary>
		/// otModifiedDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ModifiedDateRangeFilter")]
		otModifiedDateRangeFilter,
		
		/// <summary>
		/// otCompanyRet
		/// </summary>
		[System.ComponentModel.Description("CompanyRet")]
		otCompanyRet,
		
		/// <summary>
		/// otItemGroupMod
		/// </summary>
		[System.ComponentModel.Description("ItemGroupMod")]
		otItemGroupMod,
		
		/// <summary>
		/// otItemSalesTaxGroupMod
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxGroupMod")]
		otItemSalesTaxGroupMod,
		
		/// <summary>
		/// otItemOtherChargeMod
		/// </summary>
		[System.ComponentModel.Description("ItemOtherChargeMod")]
		otItemOtherChargeMod,
		
		/// <summary>
		/// otAccountAdd
		/// </summary>
		[System.ComponentModel.Description("AccountAdd")]
		otAccountAdd,
		
		/// <summary>
		/// otSalesReceiptAdd
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptAdd")]
		otSalesReceiptAdd,
		
		/// <summary>
		/// otCustomerMod
		/// </summary>
		[System.ComponentModel.Description("CustomerMod")]
		otCustomerMod,
		
		/// <summary>
		/// otSalesTaxCodeRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeRet")]
		otSalesTaxCodeRet,
		
		/// <summary>
		/// otSalesOrPurchaseMod
		/// </summary>
		[System.ComponentModel.Description("SalesOrPurchaseMod")]
		otSalesOrPurchaseMod,
		
		/// <summary>
		/// otItemNonInventoryAdd
		/// </summary>
		[System.ComponentModel.Description("ItemNonInventoryAdd")]
		otItemNonInventoryAdd,
		
		/// <summary>
		/// otVendorAdd
		/// </summary>
		[System.ComponentModel.Description("VendorAdd")]
		otVendorAdd,
		
		/// <summary>
		/// otSalesAndPurchaseMod
		/// </summary>
		[System.ComponentModel.Description("SalesAndPurchaseMod")]
		otSalesAndPurchaseMod,
		
		/// <summary>
		/// otCreditCardChargeAdd
		/// </summary>
		[System.ComponentModel.Description("CreditCardChargeAdd")]
		otCreditCardChargeAdd,
		
		/// <summary>
		/// otExpenseLineRet
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineRet")]
		otExpenseLineRet,
		
		/// <summary>
		/// otItemSubtotalRet
		/// </summary>
		[System.ComponentModel.Description("ItemSubtotalRet")]
		otItemSubtotalRet,
		
		/// <summary>
		/// otEstimateLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("EstimateLineGroupRet")]
		otEstimateLineGroupRet,
		
		/// <summary>
		/// otBillAdd
		/// </summary>
		[System.ComponentModel.Description("BillAdd")]
		otBillAdd,
		
		/// <summary>
		/// otCustomerTypeRet
		/// </summary>
		[System.ComponentModel.Description("CustomerTypeRet")]
		otCustomerTypeRet,
		
		/// <summary>
		/// otItemServiceRet
		/// </summary>
		[System.ComponentModel.Description("ItemServiceRet")]
		otItemServiceRet,
		
		/// <summary>
		/// otItemDiscountRet
		/// </summary>
		[System.ComponentModel.Description("ItemDiscountRet")]
		otItemDiscountRet,
		
		/// <summary>
		/// otJournalEntryAdd
		/// </summary>
		[System.ComponentModel.Description("JournalEntryAdd")]
		otJournalEntryAdd,
		
		/// <summary>
		/// otSalesReceiptLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineGroupRet")]
		otSalesReceiptLineGroupRet,
		
		/// <summary>
		/// otPurchasesAndVendorsPreferences
		/// </summary>
		[System.ComponentModel.Description("PurchasesAndVendorsPreferences")]
		otPurchasesAndVendorsPreferences,
		
		/// <summary>
		/// otSalesTaxCodeMod
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeMod")]
		otSalesTaxCodeMod,
		
		/// <summary>
		/// otPurchaseOrderLineRet
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineRet")]
		otPurchaseOrderLineRet,
		
		/// <summary>
		/// otReceivePaymentAdd
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentAdd")]
		otReceivePaymentAdd,
		
		/// <summary>
		/// otAccountingPreferences
		/// </summary>
		[System.ComponentModel.Description("AccountingPreferences")]
		otAccountingPreferences,
		
		/// <summary>
		/// otEmployeeAdd
		/// </summary>
		[System.ComponentModel.Description("EmployeeAdd")]
		otEmployeeAdd,
		
		/// <summary>
		/// otChargeAdd
		/// </summary>
		[System.ComponentModel.Description("ChargeAdd")]
		otChargeAdd,
		
		/// <summary>
		/// otItemSubtotalMod
		/// </summary>
		[System.ComponentModel.Description("ItemSubtotalMod")]
		otItemSubtotalMod,
		
		/// <summary>
		/// otSalesRepAdd
		/// </summary>
		[System.ComponentModel.Description("SalesRepAdd")]
		otSalesRepAdd,
		
		/// <summary>
		/// otAppliedToTxnRet
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnRet")]
		otAppliedToTxnRet,
		
		/// <summary>
		/// otJobTypeRet
		/// </summary>
		[System.ComponentModel.Description("JobTypeRet")]
		otJobTypeRet,
		
		/// <summary>
		/// otCreditMemoAdd
		/// </summary>
		[System.ComponentModel.Description("CreditMemoAdd")]
		otCreditMemoAdd,
		
		/// <summary>
		/// otItemPaymentRet
		/// </summary>
		[System.ComponentModel.Description("ItemPaymentRet")]
		otItemPaymentRet,
		
		/// <summary>
		/// otCreditMemoLineAdd
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineAdd")]
		otCreditMemoLineAdd,
		
		/// <summary>
		/// otItemGroupAdd
		/// </summary>
		[System.ComponentModel.Description("ItemGroupAdd")]
		otItemGroupAdd,
		
		/// <summary>
		/// otItemSalesTaxGroupAdd
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxGroupAdd")]
		otItemSalesTaxGroupAdd,
		
		/// <summary>
		/// otItemServiceMod
		/// </summary>
		[System.ComponentModel.Description("ItemServiceMod")]
		otItemServiceMod,
		
		/// <summary>
		/// otInvoiceRet
		/// </summary>
		[System.ComponentModel.Description("InvoiceRet")]
		otInvoiceRet,
		
		/// <summary>
		/// otItemDiscountMod
		/// </summary>
		[System.ComponentModel.Description("ItemDiscountMod")]
		otItemDiscountMod,
		
		/// <summary>
		/// otItemOtherChargeAdd
		/// </summary>
		[System.ComponentModel.Description("ItemOtherChargeAdd")]
		otItemOtherChargeAdd,
		
		/// <summary>
		/// otShipMethodRet
		/// </summary>
		[System.ComponentModel.Description("ShipMethodRet")]
		otShipMethodRet,
		
		/// <summary>
		/// otJournalCreditLine
		/// </summary>
		[System.ComponentModel.Description("JournalCreditLine")]
		otJournalCreditLine,
		
		/// <summary>
		/// otStandardTermsAdd
		/// </summary>
		[System.ComponentModel.Description("StandardTermsAdd")]
		otStandardTermsAdd,
		
		/// <summary>
		/// otVendorTypeRet
		/// </summary>
		[System.ComponentModel.Description("VendorTypeRet")]
		otVendorTypeRet,
		
		/// <summary>
		/// otCustomerAdd
		/// </summary>
		[System.ComponentModel.Description("CustomerAdd")]
		otCustomerAdd,
		
		/// <summary>
		/// otItemLineRet
		/// </summary>
		[System.ComponentModel.Description("ItemLineRet")]
		otItemLineRet,
		
		/// <summary>
		/// otClassRet
		/// </summary>
		[System.ComponentModel.Description("ClassRet")]
		otClassRet,
		
		/// <summary>
		/// otTxnLineDetail
		/// </summary>
		[System.ComponentModel.Description("TxnLineDetail")]
		otTxnLineDetail,
		
		/// <summary>
		/// otSalesAndPurchase
		/// </summary>
		[System.ComponentModel.Description("SalesAndPurchase")]
		otSalesAndPurchase,
		
		/// <summary>
		/// otJobsAndEstimatesPreferences
		/// </summary>
		[System.ComponentModel.Description("JobsAndEstimatesPreferences")]
		otJobsAndEstimatesPreferences,
		
		
		/// <summary>
		/// otNameRangeFilter
		/// </summary>
		[System.ComponentModel.Description("NameRangeFilter")]
		otNameRangeFilter,
		
		/// <summary>
		/// otItemPaymentMod
		/// </summary>
		[System.ComponentModel.Description("ItemPaymentMod")]
		otItemPaymentMod,
		
		/// <summary>
		/// otFinanceChargePreferences
		/// </summary>
		[System.ComponentModel.Description("FinanceChargePreferences")]
		otFinanceChargePreferences,
		
		/// <summary>
		/// otTotalBalanceFilter
		/// </summary>
		[System.ComponentModel.Description("TotalBalanceFilter")]
		otTotalBalanceFilter,
		
		/// <summary>
		/// otSalesTaxCodeAdd
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeAdd")]
		otSalesTaxCodeAdd,
		
		/// <summary>
		/// otTxnDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("TxnDateRangeFilter")]
		otTxnDateRangeFilter,
		
		/// <summary>
		/// otRefNumberRangeFilter
		/// </summary>
		[System.ComponentModel.Description("RefNumberRangeFilter")]
		otRefNumberRangeFilter,
		
		/// <summary>
		/// otClassMod
		/// </summary>
		[System.ComponentModel.Description("ClassMod")]
		otClassMod,
		
		
		/// <summary>
		/// otSalesOrPurchase
		/// </summary>
		[System.ComponentModel.Description("SalesOrPurchase")]
		otSalesOrPurchase,
		
		/// <summary>
		/// otExpenseLineAdd
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineAdd")]
		otExpenseLineAdd,
		
		/// <summary>
		/// otItemSubtotalAdd
		/// </summary>
		[System.ComponentModel.Description("ItemSubtotalAdd")]
		otItemSubtotalAdd,
		
		/// <summary>
		/// otEstimateLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("EstimateLineGroupAdd")]
		otEstimateLineGroupAdd,
		
		/// <summary>
		/// otCustomerTypeAdd
		/// </summary>
		[System.ComponentModel.Description("CustomerTypeAdd")]
		otCustomerTypeAdd,
		
		/// <summary>
		/// otItemServiceAdd
		/// </summary>
		[System.ComponentModel.Description("ItemServiceAdd")]
		otItemServiceAdd,
		
		/// <summary>
		/// otToDoRet
		/// </summary>
		[System.ComponentModel.Description("ToDoRet")]
		otToDoRet,
		
		/// <summary>
		/// otItemDiscountAdd
		/// </summary>
		[System.ComponentModel.Description("ItemDiscountAdd")]
		otItemDiscountAdd,
		
		/// <summary>
		/// otSalesReceiptLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineGroupAdd")]
		otSalesReceiptLineGroupAdd,
		
		/// <summary>
		/// otPurchaseOrderLineAdd
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineAdd")]
		otPurchaseOrderLineAdd,
		
		/// <summary>
		/// otEntityFilter
		/// </summary>
		[System.ComponentModel.Description("EntityFilter")]
		otEntityFilter,
		
		/// <summary>
		/// otPurchaseOrderRet
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderRet")]
		otPurchaseOrderRet,
		
		/// <summary>
		/// otItemInventoryRet
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryRet")]
		otItemInventoryRet,
		
		/// <summary>
		/// otJobTypeAdd
		/// </summary>
		[System.ComponentModel.Description("JobTypeAdd")]
		otJobTypeAdd,
		
		/// <summary>
		/// otAppliedToTxnAdd
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnAdd")]
		otAppliedToTxnAdd,
		
		/// <summary>
		/// otCheckRet
		/// </summary>
		[System.ComponentModel.Description("CheckRet")]
		otCheckRet,
		
		/// <summary>
		/// otItemPaymentAdd
		/// </summary>
		[System.ComponentModel.Description("ItemPaymentAdd")]
		otItemPaymentAdd,
		
		/// <summary>
		/// otCreditMemoLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineGroupRet")]
		otCreditMemoLineGroupRet,
		
		/// <summary>
		/// otItemGroupLineRet
		/// </summary>
		[System.ComponentModel.Description("ItemGroupLineRet")]
		otItemGroupLineRet,
		
		/// <summary>
		/// otItemGroupLine
		/// </summary>
		[System.ComponentModel.Description("ItemGroupLine")]
		otItemGroupLine,
		
		/// <summary>
		/// otInvoiceAdd
		/// </summary>
		[System.ComponentModel.Description("InvoiceAdd")]
		otInvoiceAdd,
		
		/// <summary>
		/// otToDoMod
		/// </summary>
		[System.ComponentModel.Description("ToDoMod")]
		otToDoMod,
		
		/// <summary>
		/// otShipMethodAdd
		/// </summary>
		[System.ComponentModel.Description("ShipMethodAdd")]
		otShipMethodAdd,
		
		/// <summary>
		/// otVendorTypeAdd
		/// </summary>
		[System.ComponentModel.Description("VendorTypeAdd")]
		otVendorTypeAdd,
		
		/// <summary>
		/// otReportsPreferences
		/// </summary>
		[System.ComponentModel.Description("ReportsPreferences")]
		otReportsPreferences,
		
		/// <summary>
		/// otItemLineAdd
		/// </summary>
		[System.ComponentModel.Description("ItemLineAdd")]
		otItemLineAdd,
		
		/// <summary>
		/// otDateDrivenTermsRet
		/// </summary>
		[System.ComponentModel.Description("DateDrivenTermsRet")]
		otDateDrivenTermsRet,
		
		/// <summary>
		/// otNameFilter
		/// </summary>
		[System.ComponentModel.Description("NameFilter")]
		otNameFilter,
		
		/// <summary>
		/// otOtherNameRet
		/// </summary>
		[System.ComponentModel.Description("OtherNameRet")]
		otOtherNameRet,
		
		/// <summary>
		/// otPayrollItemWageRet
		/// </summary>
		[System.ComponentModel.Description("PayrollItemWageRet")]
		otPayrollItemWageRet,
		
		/// <summary>
		/// otClassAdd
		/// </summary>
		[System.ComponentModel.Description("ClassAdd")]
		otClassAdd,
		
		/// <summary>
		/// otItemInventoryMod
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryMod")]
		otItemInventoryMod,
		
		/// <summary>
		/// otSalesReceiptLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineRet")]
		otSalesReceiptLineRet,
		
		/// <summary>
		/// otPaymentMethodRet
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodRet")]
		otPaymentMethodRet,
		
		/// <summary>
		/// otCustomerMsgRet
		/// </summary>
		[System.ComponentModel.Description("CustomerMsgRet")]
		otCustomerMsgRet,
		
		/// <summary>
		/// otTimeTrackingEntityFilter
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingEntityFilter")]
		otTimeTrackingEntityFilter,
		
		/// <summary>
		/// otCreditCardCreditRet
		/// </summary>
		[System.ComponentModel.Description("CreditCardCreditRet")]
		otCreditCardCreditRet,
		
		/// <summary>
		/// otInvoiceLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineGroupRet")]
		otInvoiceLineGroupRet,
		
		/// <summary>
		/// otOtherNameMod
		/// </summary>
		[System.ComponentModel.Description("OtherNameMod")]
		otOtherNameMod,
		
		/// <summary>
		/// otLinkedTxn
		/// </summary>
		[System.ComponentModel.Description("LinkedTxn")]
		otLinkedTxn,
		
		/// <summary>
		/// otToDoAdd
		/// </summary>
		[System.ComponentModel.Description("ToDoAdd")]
		otToDoAdd,
		
		/// <summary>
		/// otPurchaseOrderLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineGroupRet")]
		otPurchaseOrderLineGroupRet,
		
		/// <summary>
		/// otTimeTrackingRet
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingRet")]
		otTimeTrackingRet,
		
		/// <summary>
		/// otItemSalesTaxRet
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxRet")]
		otItemSalesTaxRet,
		
		/// <summary>
		/// otPurchaseOrderAdd
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderAdd")]
		otPurchaseOrderAdd,
		
		/// <summary>
		/// otEstimateRet
		/// </summary>
		[System.ComponentModel.Description("EstimateRet")]
		otEstimateRet,
		
		/// <summary>
		/// otSetCredit
		/// </summary>
		[System.ComponentModel.Description("SetCredit")]
		otSetCredit,
		
		/// <summary>
		/// otAddress
		/// </summary>
		[System.ComponentModel.Description("Address")]
		otAddress,
		
		/// <summary>
		/// otItemInventoryAdd
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAdd")]
		otItemInventoryAdd,
		
		/// <summary>
		/// otInvoiceLineRet
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineRet")]
		otInvoiceLineRet,
		
		/// <summary>
		/// otCheckAdd
		/// </summary>
		[System.ComponentModel.Description("CheckAdd")]
		otCheckAdd,
		
		/// <summary>
		/// otHostRet
		/// </summary>
		[System.ComponentModel.Description("HostRet")]
		otHostRet,
		
		/// <summary>
		/// otCreditMemoLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineGroupAdd")]
		otCreditMemoLineGroupAdd,
		
		
		/// <summary>
		/// otVendorCreditRet
		/// </summary>
		[System.ComponentModel.Description("VendorCreditRet")]
		otVendorCreditRet,
		
		/// <summary>
		/// otItemGroupLineAdd
		/// </summary>
		[System.ComponentModel.Description("ItemGroupLineAdd")]
		otItemGroupLineAdd,
		
		/// <summary>
		/// otTermsQuery
		/// </summary>
		[System.ComponentModel.Description("TermsQuery")]
		otTermsQuery,
		
		/// <summary>
		/// otOtherNameQuery
		/// </summary>
		[System.ComponentModel.Description("OtherNameQuery")]
		otOtherNameQuery,
		
		/// <summary>
		/// otItemNonInventoryQuery
		/// </summary>
		[System.ComponentModel.Description("ItemNonInventoryQuery")]
		otItemNonInventoryQuery,
		
		/// <summary>
		/// otCustomerQuery
		/// </summary>
		[System.ComponentModel.Description("CustomerQuery")]
		otCustomerQuery,
		
		/// <summary>
		/// otClassQuery
		/// </summary>
		[System.ComponentModel.Description("ClassQuery")]
		otClassQuery,
		
		/// <summary>
		/// otItemInventoryQuery
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryQuery")]
		otItemInventoryQuery,
		
		/// <summary>
		/// otItemServiceQuery
		/// </summary>
		[System.ComponentModel.Description("ItemServiceQuery")]
		otItemServiceQuery,
		
		/// <summary>
		/// otPaymentMethodQuery
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodQuery")]
		otPaymentMethodQuery,
		
		/// <summary>
		/// otJobTypeQuery
		/// </summary>
		[System.ComponentModel.Description("JobTypeQuery")]
		otJobTypeQuery,
		
		/// <summary>
		/// otTimeTrackingQuery
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingQuery")]
		otTimeTrackingQuery,
		
		/// <summary>
		/// otItemGroupQuery
		/// </summary>
		[System.ComponentModel.Description("ItemGroupQuery")]
		otItemGroupQuery,
		
		/// <summary>
		/// otSalesTaxCodeQuery
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeQuery")]
		otSalesTaxCodeQuery,
		
		/// <summary>
		/// otEmployeeQuery
		/// </summary>
		[System.ComponentModel.Description("EmployeeQuery")]
		otEmployeeQuery,
		
		/// <summary>
		/// otDateDrivenTermsQuery
		/// </summary>
		[System.ComponentModel.Description("DateDrivenTermsQuery")]
		otDateDrivenTermsQuery,
		
		/// <summary>
		/// otCustomerTypeQuery
		/// </summary>
		[System.ComponentModel.Description("CustomerTypeQuery")]
		otCustomerTypeQuery,
		
		/// <summary>
		/// otVendorTypeQuery
		/// </summary>
		[System.ComponentModel.Description("VendorTypeQuery")]
		otVendorTypeQuery,
		
		/// <summary>
		/// otCustomerMsgQuery
		/// </summary>
		[System.ComponentModel.Description("CustomerMsgQuery")]
		otCustomerMsgQuery,
		
		/// <summary>
		/// otItemOtherChargeQuery
		/// </summary>
		[System.ComponentModel.Description("ItemOtherChargeQuery")]
		otItemOtherChargeQuery,
		
		/// <summary>
		/// otSalesRepQuery
		/// </summary>
		[System.ComponentModel.Description("SalesRepQuery")]
		otSalesRepQuery,
		
		/// <summary>
		/// otItemSalesTaxGroupQuery
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxGroupQuery")]
		otItemSalesTaxGroupQuery,
		
		/// <summary>
		/// otPayrollItemWageQuery
		/// </summary>
		[System.ComponentModel.Description("PayrollItemWageQuery")]
		otPayrollItemWageQuery,
		
		/// <summary>
		/// otItemSubtotalQuery
		/// </summary>
		[System.ComponentModel.Description("ItemSubtotalQuery")]
		otItemSubtotalQuery,
		
		/// <summary>
		/// otAccountQuery
		/// </summary>
		[System.ComponentModel.Description("AccountQuery")]
		otAccountQuery,
		
		/// <summary>
		/// otEntityQuery
		/// </summary>
		[System.ComponentModel.Description("EntityQuery")]
		otEntityQuery,
		
		/// <summary>
		/// otItemDiscountQuery
		/// </summary>
		[System.ComponentModel.Description("ItemDiscountQuery")]
		otItemDiscountQuery,
		
		/// <summary>
		/// otItemQuery
		/// </summary>
		[System.ComponentModel.Description("ItemQuery")]
		otItemQuery,
		
		/// <summary>
		/// otItemPaymentQuery
		/// </summary>
		[System.ComponentModel.Description("ItemPaymentQuery")]
		otItemPaymentQuery,
		
		/// <summary>
		/// otToDoQuery
		/// </summary>
		[System.ComponentModel.Description("ToDoQuery")]
		otToDoQuery,
		
		/// <summary>
		/// otShipMethodQuery
		/// </summary>
		[System.ComponentModel.Description("ShipMethodQuery")]
		otShipMethodQuery,
		
		/// <summary>
		/// otStandardTermsQuery
		/// </summary>
		[System.ComponentModel.Description("StandardTermsQuery")]
		otStandardTermsQuery,
		
		/// <summary>
		/// otVendorQuery
		/// </summary>
		[System.ComponentModel.Description("VendorQuery")]
		otVendorQuery,
		
		/// <summary>
		/// otItemSalesTaxQuery
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxQuery")]
		otItemSalesTaxQuery,
		
		/// <summary>
		/// otToDoRetList
		/// </summary>
		[System.ComponentModel.Description("ToDoRetList")]
		otToDoRetList,
		
		/// <summary>
		/// otVendorCreditRetList
		/// </summary>
		[System.ComponentModel.Description("VendorCreditRetList")]
		otVendorCreditRetList,
		
		/// <summary>
		/// otExpenseLineAddList
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineAddList")]
		otExpenseLineAddList,
		
		/// <summary>
		/// otItemPaymentRetList
		/// </summary>
		[System.ComponentModel.Description("ItemPaymentRetList")]
		otItemPaymentRetList,
		
		/// <summary>
		/// otTxnLineDetailList
		/// </summary>
		[System.ComponentModel.Description("TxnLineDetailList")]
		otTxnLineDetailList,
		
		/// <summary>
		/// otJobTypeRetList
		/// </summary>
		[System.ComponentModel.Description("JobTypeRetList")]
		otJobTypeRetList,
		
		/// <summary>
		/// otAccountRetList
		/// </summary>
		[System.ComponentModel.Description("AccountRetList")]
		otAccountRetList,
		
		/// <summary>
		/// otItemSalesTaxRetList
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxRetList")]
		otItemSalesTaxRetList,
		
		/// <summary>
		/// otSetCreditList
		/// </summary>
		[System.ComponentModel.Description("SetCreditList")]
		otSetCreditList,
		
		/// <summary>
		/// otPayrollItemWageRetList
		/// </summary>
		[System.ComponentModel.Description("PayrollItemWageRetList")]
		otPayrollItemWageRetList,
		
		/// <summary>
		/// otCustomerMsgRetList
		/// </summary>
		[System.ComponentModel.Description("CustomerMsgRetList")]
		otCustomerMsgRetList,
		
		/// <summary>
		/// otAppliedToTxnRetList
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnRetList")]
		otAppliedToTxnRetList,
		
		/// <summary>
		/// otChargeRetList
		/// </summary>
		[System.ComponentModel.Description("ChargeRetList")]
		otChargeRetList,
		
		/// <summary>
		/// otORSalesReceiptLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineAddList")]
		otORSalesReceiptLineAddList,
		
		/// <summary>
		/// otPurchaseOrderLineRetList
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineRetList")]
		otPurchaseOrderLineRetList,
		
		/// <summary>
		/// otItemSubtotalRetList
		/// </summary>
		[System.ComponentModel.Description("ItemSubtotalRetList")]
		otItemSubtotalRetList,
		
		/// <summary>
		/// otReceivePaymentRetList
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentRetList")]
		otReceivePaymentRetList,
		
		/// <summary>
		/// otPaymentMethodRetList
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodRetList")]
		otPaymentMethodRetList,
		
		/// <summary>
		/// otItemNonInventoryRetList
		/// </summary>
		[System.ComponentModel.Description("ItemNonInventoryRetList")]
		otItemNonInventoryRetList,
		
		/// <summary>
		/// otSalesReceiptLineRetList
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineRetList")]
		otSalesReceiptLineRetList,
		
		/// <summary>
		/// otORPurchaseOrderLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineRetList")]
		otORPurchaseOrderLineRetList,
		
		/// <summary>
		/// otVendorRetList
		/// </summary>
		[System.ComponentModel.Description("VendorRetList")]
		otVendorRetList,
		
		/// <summary>
		/// otLinkedTxnList
		/// </summary>
		[System.ComponentModel.Description("LinkedTxnList")]
		otLinkedTxnList,
		
		/// <summary>
		/// otStandardTermsRetList
		/// </summary>
		[System.ComponentModel.Description("StandardTermsRetList")]
		otStandardTermsRetList,
		
		/// <summary>
		/// otInvoiceLineRetList
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineRetList")]
		otInvoiceLineRetList,
		
		/// <summary>
		/// otItemSalesTaxGroupRetList
		/// </summary>
		[System.ComponentModel.Description("ItemSalesTaxGroupRetList")]
		otItemSalesTaxGroupRetList,
		
		/// <summary>
		/// otAppliedToTxnAddList
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnAddList")]
		otAppliedToTxnAddList,
		
		/// <summary>
		/// otBillRetList
		/// </summary>
		[System.ComponentModel.Description("BillRetList")]
		otBillRetList,
		
		/// <summary>
		/// otItemLineRetList
		/// </summary>
		[System.ComponentModel.Description("ItemLineRetList")]
		otItemLineRetList,
		
		/// <summary>
		/// otORTermsRetList
		/// </summary>
		[System.ComponentModel.Description("ORTermsRetList")]
		otORTermsRetList,
		
		/// <summary>
		/// otCreditCardChargeRetList
		/// </summary>
		[System.ComponentModel.Description("CreditCardChargeRetList")]
		otCreditCardChargeRetList,
		
		/// <summary>
		/// otORCreditMemoLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineRetList")]
		otORCreditMemoLineRetList,
		
		/// <summary>
		/// otEmployeeRetList
		/// </summary>
		[System.ComponentModel.Description("EmployeeRetList")]
		otEmployeeRetList,
		
		/// <summary>
		/// otCustomerTypeRetList
		/// </summary>
		[System.ComponentModel.Description("CustomerTypeRetList")]
		otCustomerTypeRetList,
		
		/// <summary>
		/// otSalesRepRetList
		/// </summary>
		[System.ComponentModel.Description("SalesRepRetList")]
		otSalesRepRetList,
		
		/// <summary>
		/// otORPurchaseOrderLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineAddList")]
		otORPurchaseOrderLineAddList,
		
		/// <summary>
		/// otOtherNameRetList
		/// </summary>
		[System.ComponentModel.Description("OtherNameRetList")]
		otOtherNameRetList,
		
		/// <summary>
		/// otSalesTaxCodeRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeRetList")]
		otSalesTaxCodeRetList,
		
		/// <summary>
		/// otCustomerRetList
		/// </summary>
		[System.ComponentModel.Description("CustomerRetList")]
		otCustomerRetList,
		
		/// <summary>
		/// otORItemRetList
		/// </summary>
		[System.ComponentModel.Description("ORItemRetList")]
		otORItemRetList,
		
		/// <summary>
		/// otOREntityRetList
		/// </summary>
		[System.ComponentModel.Description("OREntityRetList")]
		otOREntityRetList,
		
		/// <summary>
		/// otItemGroupRetList
		/// </summary>
		[System.ComponentModel.Description("ItemGroupRetList")]
		otItemGroupRetList,
		
		/// <summary>
		/// otORCreditMemoLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineAddList")]
		otORCreditMemoLineAddList,
		
		/// <summary>
		/// otVendorTypeRetList
		/// </summary>
		[System.ComponentModel.Description("VendorTypeRetList")]
		otVendorTypeRetList,
		
		/// <summary>
		/// otOREstimateLineRetList
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineRetList")]
		otOREstimateLineRetList,
		
		/// <summary>
		/// otJournalEntryRetList
		/// </summary>
		[System.ComponentModel.Description("JournalEntryRetList")]
		otJournalEntryRetList,
		
		/// <summary>
		/// otEstimateLineRetList
		/// </summary>
		[System.ComponentModel.Description("EstimateLineRetList")]
		otEstimateLineRetList,
		
		/// <summary>
		/// otORItemLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORItemLineRetList")]
		otORItemLineRetList,
		
		/// <summary>
		/// otCreditMemoLineRetList
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineRetList")]
		otCreditMemoLineRetList,
		
		/// <summary>
		/// otORInvoiceLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineRetList")]
		otORInvoiceLineRetList,
		
		/// <summary>
		/// otShipMethodRetList
		/// </summary>
		[System.ComponentModel.Description("ShipMethodRetList")]
		otShipMethodRetList,
		
		/// <summary>
		/// otClassRetList
		/// </summary>
		[System.ComponentModel.Description("ClassRetList")]
		otClassRetList,
		
		/// <summary>
		/// otItemDiscountRetList
		/// </summary>
		[System.ComponentModel.Description("ItemDiscountRetList")]
		otItemDiscountRetList,
		
		/// <summary>
		/// otItemInventoryRetList
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryRetList")]
		otItemInventoryRetList,
		
		/// <summary>
		/// otPurchaseOrderRetList
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderRetList")]
		otPurchaseOrderRetList,
		
		/// <summary>
		/// otSalesReceiptRetList
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptRetList")]
		otSalesReceiptRetList,
		
		/// <summary>
		/// otCreditCardCreditRetList
		/// </summary>
		[System.ComponentModel.Description("CreditCardCreditRetList")]
		otCreditCardCreditRetList,
		
		/// <summary>
		/// otExpenseLineRetList
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineRetList")]
		otExpenseLineRetList,
		
		/// <summary>
		/// otEstimateRetList
		/// </summary>
		[System.ComponentModel.Description("EstimateRetList")]
		otEstimateRetList,
		
		/// <summary>
		/// otItemServiceRetList
		/// </summary>
		[System.ComponentModel.Description("ItemServiceRetList")]
		otItemServiceRetList,
		
		/// <summary>
		/// otDateDrivenTermsRetList
		/// </summary>
		[System.ComponentModel.Description("DateDrivenTermsRetList")]
		otDateDrivenTermsRetList,
		
		/// <summary>
		/// otItemGroupLineList
		/// </summary>
		[System.ComponentModel.Description("ItemGroupLineList")]
		otItemGroupLineList,
		
		/// <summary>
		/// otOREstimateLineAddList
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineAddList")]
		otOREstimateLineAddList,
		
		/// <summary>
		/// otTimeTrackingRetList
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingRetList")]
		otTimeTrackingRetList,
		
		/// <summary>
		/// otORItemLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORItemLineAddList")]
		otORItemLineAddList,
		
		/// <summary>
		/// otCreditMemoRetList
		/// </summary>
		[System.ComponentModel.Description("CreditMemoRetList")]
		otCreditMemoRetList,
		
		/// <summary>
		/// otCheckRetList
		/// </summary>
		[System.ComponentModel.Description("CheckRetList")]
		otCheckRetList,
		
		/// <summary>
		/// otItemOtherChargeRetList
		/// </summary>
		[System.ComponentModel.Description("ItemOtherChargeRetList")]
		otItemOtherChargeRetList,
		
		/// <summary>
		/// otORSalesReceiptLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineRetList")]
		otORSalesReceiptLineRetList,
		
		/// <summary>
		/// otInvoiceRetList
		/// </summary>
		[System.ComponentModel.Description("InvoiceRetList")]
		otInvoiceRetList,
		
		/// <summary>
		/// otORInvoiceLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineAddList")]
		otORInvoiceLineAddList,
		
		/// <summary>
		/// otORReportPeriod
		/// </summary>
		[System.ComponentModel.Description("ORReportPeriod")]
		otORReportPeriod,
		
		/// <summary>
		/// otORInventoryAdjustmentQuery
		/// </summary>
		[System.ComponentModel.Description("ORInventoryAdjustmentQuery")]
		otORInventoryAdjustmentQuery,
		
		/// <summary>
		/// otORDepositQuery
		/// </summary>
		[System.ComponentModel.Description("ORDepositQuery")]
		otORDepositQuery,
		
		/// <summary>
		/// otORReportAccountFilter
		/// </summary>
		[System.ComponentModel.Description("ORReportAccountFilter")]
		otORReportAccountFilter,
		
		/// <summary>
		/// otORSalesTaxPaymentCheckQuery
		/// </summary>
		[System.ComponentModel.Description("ORSalesTaxPaymentCheckQuery")]
		otORSalesTaxPaymentCheckQuery,
		
		/// <summary>
		/// otORReportItemFilter
		/// </summary>
		[System.ComponentModel.Description("ORReportItemFilter")]
		otORReportItemFilter,
		
		/// <summary>
		/// otORReportData
		/// </summary>
		[System.ComponentModel.Description("ORReportData")]
		otORReportData,
		
		/// <summary>
		/// otORDataExtDefQuery
		/// </summary>
		[System.ComponentModel.Description("ORDataExtDefQuery")]
		otORDataExtDefQuery,
		
		/// <summary>
		/// otORDepositLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORDepositLineAdd")]
		otORDepositLineAdd,
		
		/// <summary>
		/// otORQuantityAdjustment
		/// </summary>
		[System.ComponentModel.Description("ORQuantityAdjustment")]
		otORQuantityAdjustment,
		
		/// <summary>
		/// otORBillToPayRet
		/// </summary>
		[System.ComponentModel.Description("ORBillToPayRet")]
		otORBillToPayRet,
		
		/// <summary>
		/// otORJournalLine
		/// </summary>
		[System.ComponentModel.Description("ORJournalLine")]
		otORJournalLine,
		
		/// <summary>
		/// otORListTxn
		/// </summary>
		[System.ComponentModel.Description("ORListTxn")]
		otORListTxn,
		
		/// <summary>
		/// otORCheckPrint
		/// </summary>
		[System.ComponentModel.Description("ORCheckPrint")]
		otORCheckPrint,
		
		/// <summary>
		/// otORReportEntityFilter
		/// </summary>
		[System.ComponentModel.Description("ORReportEntityFilter")]
		otORReportEntityFilter,
		
		/// <summary>
		/// otORTypeAdjustment
		/// </summary>
		[System.ComponentModel.Description("ORTypeAdjustment")]
		otORTypeAdjustment,
		
		/// <summary>
		/// otListDataExt
		/// </summary>
		[System.ComponentModel.Description("ListDataExt")]
		otListDataExt,
		
		/// <summary>
		/// otInventoryAdjustmentQuery
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentQuery")]
		otInventoryAdjustmentQuery,
		
		/// <summary>
		/// otBillToPayQuery
		/// </summary>
		[System.ComponentModel.Description("BillToPayQuery")]
		otBillToPayQuery,
		
		/// <summary>
		/// otCustomDetailReportQuery
		/// </summary>
		[System.ComponentModel.Description("CustomDetailReportQuery")]
		otCustomDetailReportQuery,
		
		/// <summary>
		/// otGeneralDetailReportQuery
		/// </summary>
		[System.ComponentModel.Description("GeneralDetailReportQuery")]
		otGeneralDetailReportQuery,
		
		/// <summary>
		/// otDataExtDefDel
		/// </summary>
		[System.ComponentModel.Description("DataExtDefDel")]
		otDataExtDefDel,
		
		/// <summary>
		/// otCustomSummaryReportQuery
		/// </summary>
		[System.ComponentModel.Description("CustomSummaryReportQuery")]
		otCustomSummaryReportQuery,
		
		/// <summary>
		/// otTxnDataExt
		/// </summary>
		[System.ComponentModel.Description("TxnDataExt")]
		otTxnDataExt,
		
		/// <summary>
		/// otListDeletedQuery
		/// </summary>
		[System.ComponentModel.Description("ListDeletedQuery")]
		otListDeletedQuery,
		
		/// <summary>
		/// otGeneralSummaryReportQuery
		/// </summary>
		[System.ComponentModel.Description("GeneralSummaryReportQuery")]
		otGeneralSummaryReportQuery,
		
		/// <summary>
		/// otItemInventoryAssemblyQuery
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyQuery")]
		otItemInventoryAssemblyQuery,
		
		/// <summary>
		/// otBudgetSummaryReportQuery
		/// </summary>
		[System.ComponentModel.Description("BudgetSummaryReportQuery")]
		otBudgetSummaryReportQuery,
		
		/// <summary>
		/// otJobReportQuery
		/// </summary>
		[System.ComponentModel.Description("JobReportQuery")]
		otJobReportQuery,
		
		/// <summary>
		/// otSalesTaxPaymentCheckQuery
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckQuery")]
		otSalesTaxPaymentCheckQuery,
		
		/// <summary>
		/// otBillPaymentCreditCardQuery
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCreditCardQuery")]
		otBillPaymentCreditCardQuery,
		
		/// <summary>
		/// otAgingReportQuery
		/// </summary>
		[System.ComponentModel.Description("AgingReportQuery")]
		otAgingReportQuery,
		
		/// <summary>
		/// otDepositFilter
		/// </summary>
		[System.ComponentModel.Description("DepositFilter")]
		otDepositFilter,
		
		/// <summary>
		/// otTimeReportQuery
		/// </summary>
		[System.ComponentModel.Description("TimeReportQuery")]
		otTimeReportQuery,
		
		/// <summary>
		/// otBillPaymentCheckQuery
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCheckQuery")]
		otBillPaymentCheckQuery,
		
		/// <summary>
		/// otDepositQuery
		/// </summary>
		[System.ComponentModel.Description("DepositQuery")]
		otDepositQuery,
		
		/// <summary>
		/// otDepositInfo
		/// </summary>
		[System.ComponentModel.Description("DepositInfo")]
		otDepositInfo,
		
		/// <summary>
		/// otTxnDeletedQuery
		/// </summary>
		[System.ComponentModel.Description("TxnDeletedQuery")]
		otTxnDeletedQuery,
		
		/// <summary>
		/// otPaymentLine
		/// </summary>
		[System.ComponentModel.Description("PaymentLine")]
		otPaymentLine,
		
		/// <summary>
		/// otDataExtDelRet
		/// </summary>
		[System.ComponentModel.Description("DataExtDelRet")]
		otDataExtDelRet,
		
		/// <summary>
		/// otBillPaymentCheckAdd
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCheckAdd")]
		otBillPaymentCheckAdd,
		
		/// <summary>
		/// otEarnings
		/// </summary>
		[System.ComponentModel.Description("Earnings")]
		otEarnings,
		
		/// <summary>
		/// otDataExtDel
		/// </summary>
		[System.ComponentModel.Description("DataExtDel")]
		otDataExtDel,
		
		/// <summary>
		/// otDeletedDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("DeletedDateRangeFilter")]
		otDeletedDateRangeFilter,
		
		/// <summary>
		/// otPayrollItemWageAdd
		/// </summary>
		[System.ComponentModel.Description("PayrollItemWageAdd")]
		otPayrollItemWageAdd,
		
		/// <summary>
		/// otReportEntityFilter
		/// </summary>
		[System.ComponentModel.Description("ReportEntityFilter")]
		otReportEntityFilter,
		
		/// <summary>
		/// otInventoryAdjustmentAdd
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentAdd")]
		otInventoryAdjustmentAdd,
		
		/// <summary>
		/// otItemInventoryAssemblyLine
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyLine")]
		otItemInventoryAssemblyLine,
		
		/// <summary>
		/// otBillToPayRet
		/// </summary>
		[System.ComponentModel.Description("BillToPayRet")]
		otBillToPayRet,
		
		/// <summary>
		/// otBillPaymentCheckRet
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCheckRet")]
		otBillPaymentCheckRet,
		
		/// <summary>
		/// otDepositLineAdd
		/// </summary>
		[System.ComponentModel.Description("DepositLineAdd")]
		otDepositLineAdd,
		
		/// <summary>
		/// otReportTxnTypeFilter
		/// </summary>
		[System.ComponentModel.Description("ReportTxnTypeFilter")]
		otReportTxnTypeFilter,
		
		/// <summary>
		/// otColData
		/// </summary>
		[System.ComponentModel.Description("ColData")]
		otColData,
		
		/// <summary>
		/// otReceivePaymentToDepositRet
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentToDepositRet")]
		otReceivePaymentToDepositRet,
		
		/// <summary>
		/// otBillPaymentCreditCardAdd
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCreditCardAdd")]
		otBillPaymentCreditCardAdd,
		
		/// <summary>
		/// otTextRow
		/// </summary>
		[System.ComponentModel.Description("TextRow")]
		otTextRow,
		
		/// <summary>
		/// otColDesc
		/// </summary>
		[System.ComponentModel.Description("ColDesc")]
		otColDesc,
		
		/// <summary>
		/// otInventoryAdjustmentRet
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentRet")]
		otInventoryAdjustmentRet,
		
		/// <summary>
		/// otTxnDeletedRet
		/// </summary>
		[System.ComponentModel.Description("TxnDeletedRet")]
		otTxnDeletedRet,
		
		/// <summary>
		/// otInventoryAdjustmentLineAdd
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineAdd")]
		otInventoryAdjustmentLineAdd,
		
		/// <summary>
		/// otReportPeriod
		/// </summary>
		[System.ComponentModel.Description("ReportPeriod")]
		otReportPeriod,
		
		/// <summary>
		/// otQuantityAdjustment
		/// </summary>
		[System.ComponentModel.Description("QuantityAdjustment")]
		otQuantityAdjustment,
		
		/// <summary>
		/// otDataExtDefMod
		/// </summary>
		[System.ComponentModel.Description("DataExtDefMod")]
		otDataExtDefMod,
		
		/// <summary>
		/// otDataExtDefAdd
		/// </summary>
		[System.ComponentModel.Description("DataExtDefAdd")]
		otDataExtDefAdd,
		
		/// <summary>
		/// otReportItemFilter
		/// </summary>
		[System.ComponentModel.Description("ReportItemFilter")]
		otReportItemFilter,
		
		/// <summary>
		/// otDepositLineRet
		/// </summary>
		[System.ComponentModel.Description("DepositLineRet")]
		otDepositLineRet,
		
		/// <summary>
		/// otDepositAdd
		/// </summary>
		[System.ComponentModel.Description("DepositAdd")]
		otDepositAdd,
		
		/// <summary>
		/// otBillPaymentCreditCardRet
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCreditCardRet")]
		otBillPaymentCreditCardRet,
		
		/// <summary>
		/// otSalesTaxPaymentCheckRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckRet")]
		otSalesTaxPaymentCheckRet,
		
		/// <summary>
		/// otInventoryAdjustmentLineRet
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineRet")]
		otInventoryAdjustmentLineRet,
		
		/// <summary>
		/// otReportData
		/// </summary>
		[System.ComponentModel.Description("ReportData")]
		otReportData,
		
		/// <summary>
		/// otSickHours
		/// </summary>
		[System.ComponentModel.Description("SickHours")]
		otSickHours,
		
		/// <summary>
		/// otSubtotalRow
		/// </summary>
		[System.ComponentModel.Description("SubtotalRow")]
		otSubtotalRow,
		
		/// <summary>
		/// otSalesTaxPaymentCheckLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckLineRet")]
		otSalesTaxPaymentCheckLineRet,
		
		/// <summary>
		/// otTotalRow
		/// </summary>
		[System.ComponentModel.Description("TotalRow")]
		otTotalRow,
		
		/// <summary>
		/// otDataExtMod
		/// </summary>
		[System.ComponentModel.Description("DataExtMod")]
		otDataExtMod,
		
		/// <summary>
		/// otDataExtAdd
		/// </summary>
		[System.ComponentModel.Description("DataExtAdd")]
		otDataExtAdd,
		
		/// <summary>
		/// otCashBackInfoAdd
		/// </summary>
		[System.ComponentModel.Description("CashBackInfoAdd")]
		otCashBackInfoAdd,
		
		/// <summary>
		/// otDataExtDefRet
		/// </summary>
		[System.ComponentModel.Description("DataExtDefRet")]
		otDataExtDefRet,
		
		/// <summary>
		/// otItemInventoryAssemblyAdd
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyAdd")]
		otItemInventoryAssemblyAdd,
		
		/// <summary>
		/// otDataRow
		/// </summary>
		[System.ComponentModel.Description("DataRow")]
		otDataRow,
		
		/// <summary>
		/// otDepositRet
		/// </summary>
		[System.ComponentModel.Description("DepositRet")]
		otDepositRet,
		
		/// <summary>
		/// otReportAccountFilter
		/// </summary>
		[System.ComponentModel.Description("ReportAccountFilter")]
		otReportAccountFilter,
		
		/// <summary>
		/// otEmployeePayrollInfo
		/// </summary>
		[System.ComponentModel.Description("EmployeePayrollInfo")]
		otEmployeePayrollInfo,
		
		/// <summary>
		/// otDataExtDefDelRet
		/// </summary>
		[System.ComponentModel.Description("DataExtDefDelRet")]
		otDataExtDefDelRet,
		
		/// <summary>
		/// otVacationHours
		/// </summary>
		[System.ComponentModel.Description("VacationHours")]
		otVacationHours,
		
		/// <summary>
		/// otCompanyActivityRet
		/// </summary>
		[System.ComponentModel.Description("CompanyActivityRet")]
		otCompanyActivityRet,
		
		/// <summary>
		/// otRowData
		/// </summary>
		[System.ComponentModel.Description("RowData")]
		otRowData,
		
		/// <summary>
		/// otDataExtRet
		/// </summary>
		[System.ComponentModel.Description("DataExtRet")]
		otDataExtRet,
		
		/// <summary>
		/// otValueAdjustment
		/// </summary>
		[System.ComponentModel.Description("ValueAdjustment")]
		otValueAdjustment,
		
		/// <summary>
		/// otItemInventoryAssemblyRet
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyRet")]
		otItemInventoryAssemblyRet,
		
		/// <summary>
		/// otListDeletedRet
		/// </summary>
		[System.ComponentModel.Description("ListDeletedRet")]
		otListDeletedRet,
		
		/// <summary>
		/// otReportRet
		/// </summary>
		[System.ComponentModel.Description("ReportRet")]
		otReportRet,
		
		/// <summary>
		/// otBillToPay
		/// </summary>
		[System.ComponentModel.Description("BillToPay")]
		otBillToPay,
		
		/// <summary>
		/// otCreditToApply
		/// </summary>
		[System.ComponentModel.Description("CreditToApply")]
		otCreditToApply,
		
		/// <summary>
		/// otDataExtDefQuery
		/// </summary>
		[System.ComponentModel.Description("DataExtDefQuery")]
		otDataExtDefQuery,
		
		/// <summary>
		/// otBillToPayRetList
		/// </summary>
		[System.ComponentModel.Description("BillToPayRetList")]
		otBillToPayRetList,
		
		/// <summary>
		/// otColDescList
		/// </summary>
		[System.ComponentModel.Description("ColDescList")]
		otColDescList,
		
		/// <summary>
		/// otDepositRetList
		/// </summary>
		[System.ComponentModel.Description("DepositRetList")]
		otDepositRetList,
		
		/// <summary>
		/// otItemInventoryAssemblyLineList
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyLineList")]
		otItemInventoryAssemblyLineList,
		
		/// <summary>
		/// otDepositLineAddList
		/// </summary>
		[System.ComponentModel.Description("DepositLineAddList")]
		otDepositLineAddList,
		
		/// <summary>
		/// otDepositLineRetList
		/// </summary>
		[System.ComponentModel.Description("DepositLineRetList")]
		otDepositLineRetList,
		
		/// <summary>
		/// otInventoryAdjustmentLineAddList
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineAddList")]
		otInventoryAdjustmentLineAddList,
		
		/// <summary>
		/// otReceivePaymentToDepositRetList
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentToDepositRetList")]
		otReceivePaymentToDepositRetList,
		
		/// <summary>
		/// otColDataList
		/// </summary>
		[System.ComponentModel.Description("ColDataList")]
		otColDataList,
		
		/// <summary>
		/// otORJournalLineList
		/// </summary>
		[System.ComponentModel.Description("ORJournalLineList")]
		otORJournalLineList,
		
		/// <summary>
		/// otSalesTaxPaymentCheckRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckRetList")]
		otSalesTaxPaymentCheckRetList,
		
		/// <summary>
		/// otInventoryAdjustmentLineRetList
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineRetList")]
		otInventoryAdjustmentLineRetList,
		
		/// <summary>
		/// otSalesTaxPaymentCheckLineRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckLineRetList")]
		otSalesTaxPaymentCheckLineRetList,
		
		/// <summary>
		/// otTxnDeletedRetList
		/// </summary>
		[System.ComponentModel.Description("TxnDeletedRetList")]
		otTxnDeletedRetList,
		
		/// <summary>
		/// otDataExtRetList
		/// </summary>
		[System.ComponentModel.Description("DataExtRetList")]
		otDataExtRetList,
		
		/// <summary>
		/// otItemInventoryAssemblyRetList
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyRetList")]
		otItemInventoryAssemblyRetList,
		
		/// <summary>
		/// otInventoryAdjustmentRetList
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentRetList")]
		otInventoryAdjustmentRetList,
		
		/// <summary>
		/// otBillPaymentCreditCardRetList
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCreditCardRetList")]
		otBillPaymentCreditCardRetList,
		
		/// <summary>
		/// otEarningsList
		/// </summary>
		[System.ComponentModel.Description("EarningsList")]
		otEarningsList,
		
		/// <summary>
		/// otBillPaymentCheckRetList
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCheckRetList")]
		otBillPaymentCheckRetList,
		
		/// <summary>
		/// otListDeletedRetList
		/// </summary>
		[System.ComponentModel.Description("ListDeletedRetList")]
		otListDeletedRetList,
		
		/// <summary>
		/// otORReportDataList
		/// </summary>
		[System.ComponentModel.Description("ORReportDataList")]
		otORReportDataList,
		
		/// <summary>
		/// otDataExtDefRetList
		/// </summary>
		[System.ComponentModel.Description("DataExtDefRetList")]
		otDataExtDefRetList,
		
		/// <summary>
		/// otENAssignToObjectList
		/// </summary>
		[System.ComponentModel.Description("ENAssignToObjectList")]
		otENAssignToObjectList,
		
		/// <summary>
		/// otENIncludeColumnList
		/// </summary>
		[System.ComponentModel.Description("ENIncludeColumnList")]
		otENIncludeColumnList,
		
		/// <summary>
		/// otENListDelTypeList
		/// </summary>
		[System.ComponentModel.Description("ENListDelTypeList")]
		otENListDelTypeList,
		
		/// <summary>
		/// otENTxnDelTypeList
		/// </summary>
		[System.ComponentModel.Description("ENTxnDelTypeList")]
		otENTxnDelTypeList,
		
		/// <summary>
		/// otENTxnTypeFilterList
		/// </summary>
		[System.ComponentModel.Description("ENTxnTypeFilterList")]
		otENTxnTypeFilterList,
		
		/// <summary>
		/// otENRemoveFromObjectList
		/// </summary>
		[System.ComponentModel.Description("ENRemoveFromObjectList")]
		otENRemoveFromObjectList,
		
		/// <summary>
		/// otColTitle
		/// </summary>
		[System.ComponentModel.Description("ColTitle")]
		otColTitle,
		
		/// <summary>
		/// otEmployeeAddress
		/// </summary>
		[System.ComponentModel.Description("EmployeeAddress")]
		otEmployeeAddress,
		
		/// <summary>
		/// otClearedStatusMod
		/// </summary>
		[System.ComponentModel.Description("ClearedStatusMod")]
		otClearedStatusMod,
		
		/// <summary>
		/// otColTitleList
		/// </summary>
		[System.ComponentModel.Description("ColTitleList")]
		otColTitleList,
		
		/// <summary>
		/// otCurrentAppAccessRights
		/// </summary>
		[System.ComponentModel.Description("CurrentAppAccessRights")]
		otCurrentAppAccessRights,
		
		/// <summary>
		/// otCashBackInfoRet
		/// </summary>
		[System.ComponentModel.Description("CashBackInfoRet")]
		otCashBackInfoRet,
		
		/// <summary>
		/// otCompanyQuery
		/// </summary>
		[System.ComponentModel.Description("CompanyQuery")]
		otCompanyQuery,
		
		/// <summary>
		/// otOREarnings
		/// </summary>
		[System.ComponentModel.Description("OREarnings")]
		otOREarnings,
		
		/// <summary>
		/// otTxnFilterWithItemFilter
		/// </summary>
		[System.ComponentModel.Description("TxnFilterWithItemFilter")]
		otTxnFilterWithItemFilter,
		
		/// <summary>
		/// otORItemFilter
		/// </summary>
		[System.ComponentModel.Description("ORItemFilter")]
		otORItemFilter,
		
		/// <summary>
		/// otItemFilter
		/// </summary>
		[System.ComponentModel.Description("ItemFilter")]
		otItemFilter,
		
		/// <summary>
		/// otEmployeePayrollInfoMod
		/// </summary>
		[System.ComponentModel.Description("EmployeePayrollInfoMod")]
		otEmployeePayrollInfoMod,
		
		/// <summary>
		/// otORInvoiceLineMod
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineMod")]
		otORInvoiceLineMod,
		
		/// <summary>
		/// otORSalesOrderLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineAdd")]
		otORSalesOrderLineAdd,
		
		/// <summary>
		/// otSalesOrderQuery
		/// </summary>
		[System.ComponentModel.Description("SalesOrderQuery")]
		otSalesOrderQuery,
		
		/// <summary>
		/// otTxnFilterNoAccount
		/// </summary>
		[System.ComponentModel.Description("TxnFilterNoAccount")]
		otTxnFilterNoAccount,
		
		/// <summary>
		/// otORTxnNoAccountQuery
		/// </summary>
		[System.ComponentModel.Description("ORTxnNoAccountQuery")]
		otORTxnNoAccountQuery,
		
		/// <summary>
		/// otORPurchaseOrderLineMod
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineMod")]
		otORPurchaseOrderLineMod,
		
		/// <summary>
		/// otORSalesOrderLineRet
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineRet")]
		otORSalesOrderLineRet,
		
		/// <summary>
		/// otSalesOrderLineAdd
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineAdd")]
		otSalesOrderLineAdd,
		
		/// <summary>
		/// otSalesOrderLineGroupRet
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineGroupRet")]
		otSalesOrderLineGroupRet,
		
		/// <summary>
		/// otInvoiceLineMod
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineMod")]
		otInvoiceLineMod,
		
		/// <summary>
		/// otSalesOrderLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineRet")]
		otSalesOrderLineRet,
		
		/// <summary>
		/// otSalesOrderAdd
		/// </summary>
		[System.ComponentModel.Description("SalesOrderAdd")]
		otSalesOrderAdd,
		
		/// <summary>
		/// otTaxLineInfoRet
		/// </summary>
		[System.ComponentModel.Description("TaxLineInfoRet")]
		otTaxLineInfoRet,
		
		/// <summary>
		/// otInvoiceLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineGroupMod")]
		otInvoiceLineGroupMod,
		
		/// <summary>
		/// otSalesOrderRet
		/// </summary>
		[System.ComponentModel.Description("SalesOrderRet")]
		otSalesOrderRet,
		
		/// <summary>
		/// otPurchaseOrderMod
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderMod")]
		otPurchaseOrderMod,
		
		/// <summary>
		/// otReportClassFilter
		/// </summary>
		[System.ComponentModel.Description("ReportClassFilter")]
		otReportClassFilter,
		
		/// <summary>
		/// otPurchaseOrderLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineGroupMod")]
		otPurchaseOrderLineGroupMod,
		
		/// <summary>
		/// otInvoiceMod
		/// </summary>
		[System.ComponentModel.Description("InvoiceMod")]
		otInvoiceMod,
		
		/// <summary>
		/// otSalesOrderLineGroupAdd
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineGroupAdd")]
		otSalesOrderLineGroupAdd,
		
		/// <summary>
		/// otPurchaseOrderLineMod
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineMod")]
		otPurchaseOrderLineMod,
		
		/// <summary>
		/// otORSalesOrderLineAddList
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineAddList")]
		otORSalesOrderLineAddList,
		
		/// <summary>
		/// otORSalesOrderLineRetList
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineRetList")]
		otORSalesOrderLineRetList,
		
		/// <summary>
		/// otPurchaseOrderLineModList
		/// </summary>
		[System.ComponentModel.Description("PurchaseOrderLineModList")]
		otPurchaseOrderLineModList,
		
		/// <summary>
		/// otSalesOrderRetList
		/// </summary>
		[System.ComponentModel.Description("SalesOrderRetList")]
		otSalesOrderRetList,
		
		/// <summary>
		/// otORInvoiceLineModList
		/// </summary>
		[System.ComponentModel.Description("ORInvoiceLineModList")]
		otORInvoiceLineModList,
		
		/// <summary>
		/// otInvoiceLineModList
		/// </summary>
		[System.ComponentModel.Description("InvoiceLineModList")]
		otInvoiceLineModList,
		
		/// <summary>
		/// otSalesOrderLineRetList
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineRetList")]
		otSalesOrderLineRetList,
		
		/// <summary>
		/// otORPurchaseOrderLineModList
		/// </summary>
		[System.ComponentModel.Description("ORPurchaseOrderLineModList")]
		otORPurchaseOrderLineModList,
		
		/// <summary>
		/// otORReportClassFilter
		/// </summary>
		[System.ComponentModel.Description("ORReportClassFilter")]
		otORReportClassFilter,
		
		/// <summary>
		/// otORItemInventoryAssemblyLine
		/// </summary>
		[System.ComponentModel.Description("ORItemInventoryAssemblyLine")]
		otORItemInventoryAssemblyLine,
		
		/// <summary>
		/// otItemFixedAssetQuery
		/// </summary>
		[System.ComponentModel.Description("ItemFixedAssetQuery")]
		otItemFixedAssetQuery,
		
		/// <summary>
		/// otORItemGroupLine
		/// </summary>
		[System.ComponentModel.Description("ORItemGroupLine")]
		otORItemGroupLine,
		
		/// <summary>
		/// otOREstimateLineMod
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineMod")]
		otOREstimateLineMod,
		
		/// <summary>
		/// otORSalesOrderLineMod
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineMod")]
		otORSalesOrderLineMod,
		
		/// <summary>
		/// otORCreditMemoLineMod
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineMod")]
		otORCreditMemoLineMod,
		
		/// <summary>
		/// otListDisplayAdd
		/// </summary>
		[System.ComponentModel.Description("ListDisplayAdd")]
		otListDisplayAdd,
		
		/// <summary>
		/// otListDisplayMod
		/// </summary>
		[System.ComponentModel.Description("ListDisplayMod")]
		otListDisplayMod,
		
		/// <summary>
		/// otTxnDisplayAdd
		/// </summary>
		[System.ComponentModel.Description("TxnDisplayAdd")]
		otTxnDisplayAdd,
		
		/// <summary>
		/// otTxnDisplayMod
		/// </summary>
		[System.ComponentModel.Description("TxnDisplayMod")]
		otTxnDisplayMod,
		
		/// <summary>
		/// otORReportModifiedDate
		/// </summary>
		[System.ComponentModel.Description("ORReportModifiedDate")]
		otORReportModifiedDate,
		
		/// <summary>
		/// otPayrollDetailReportQuery
		/// </summary>
		[System.ComponentModel.Description("PayrollDetailReportQuery")]
		otPayrollDetailReportQuery,
		
		/// <summary>
		/// otPayrollSummaryReportQuery
		/// </summary>
		[System.ComponentModel.Description("PayrollSummaryReportQuery")]
		otPayrollSummaryReportQuery,
		
		/// <summary>
		/// otTxnDataExtWithMacro
		/// </summary>
		[System.ComponentModel.Description("TxnDataExtWithMacro")]
		otTxnDataExtWithMacro,
		
		/// <summary>
		/// otORListTxnWithMacro
		/// </summary>
		[System.ComponentModel.Description("ORListTxnWithMacro")]
		otORListTxnWithMacro,
		
		/// <summary>
		/// otDataEventSubscriptionQuery
		/// </summary>
		[System.ComponentModel.Description("DataEventSubscriptionQuery")]
		otDataEventSubscriptionQuery,
		
		/// <summary>
		/// otUIEventSubscriptionQuery
		/// </summary>
		[System.ComponentModel.Description("UIEventSubscriptionQuery")]
		otUIEventSubscriptionQuery,
		
		/// <summary>
		/// otORMenuSubmenu
		/// </summary>
		[System.ComponentModel.Description("ORMenuSubmenu")]
		otORMenuSubmenu,
		
		/// <summary>
		/// otUIExtensionSubscriptionQuery
		/// </summary>
		[System.ComponentModel.Description("UIExtensionSubscriptionQuery")]
		otUIExtensionSubscriptionQuery,
		
		/// <summary>
		/// otSubscriptionDel
		/// </summary>
		[System.ComponentModel.Description("SubscriptionDel")]
		otSubscriptionDel,
		
		/// <summary>
		/// otDataEventRecoveryInfoQuery
		/// </summary>
		[System.ComponentModel.Description("DataEventRecoveryInfoQuery")]
		otDataEventRecoveryInfoQuery,
		
		/// <summary>
		/// otORListTxnEvent
		/// </summary>
		[System.ComponentModel.Description("ORListTxnEvent")]
		otORListTxnEvent,
		
		/// <summary>
		/// otCompanyFileEventSubscription
		/// </summary>
		[System.ComponentModel.Description("CompanyFileEventSubscription")]
		otCompanyFileEventSubscription,
		
		/// <summary>
		/// otENCompanyFileEventOperationList
		/// </summary>
		[System.ComponentModel.Description("ENCompanyFileEventOperationList")]
		otENCompanyFileEventOperationList,
		
		/// <summary>
		/// otUIEventSubscriptionAdd
		/// </summary>
		[System.ComponentModel.Description("UIEventSubscriptionAdd")]
		otUIEventSubscriptionAdd,
		
		/// <summary>
		/// otTxnEventSubscription
		/// </summary>
		[System.ComponentModel.Description("TxnEventSubscription")]
		otTxnEventSubscription,
		
		/// <summary>
		/// otENTxnEventTypeList
		/// </summary>
		[System.ComponentModel.Description("ENTxnEventTypeList")]
		otENTxnEventTypeList,
		
		/// <summary>
		/// otENTxnEventOperationList
		/// </summary>
		[System.ComponentModel.Description("ENTxnEventOperationList")]
		otENTxnEventOperationList,
		
		/// <summary>
		/// otPayrollItemNonWageRet
		/// </summary>
		[System.ComponentModel.Description("PayrollItemNonWageRet")]
		otPayrollItemNonWageRet,
		
		/// <summary>
		/// otCreditMemoMod
		/// </summary>
		[System.ComponentModel.Description("CreditMemoMod")]
		otCreditMemoMod,
		
		/// <summary>
		/// otListEvent
		/// </summary>
		[System.ComponentModel.Description("ListEvent")]
		otListEvent,
		
		/// <summary>
		/// otMenuExtensionSubscription
		/// </summary>
		[System.ComponentModel.Description("MenuExtensionSubscription")]
		otMenuExtensionSubscription,
		
		/// <summary>
		/// otEstimateMod
		/// </summary>
		[System.ComponentModel.Description("EstimateMod")]
		otEstimateMod,
		
		/// <summary>
		/// otUIExtensionSubscriptionRet
		/// </summary>
		[System.ComponentModel.Description("UIExtensionSubscriptionRet")]
		otUIExtensionSubscriptionRet,
		
		/// <summary>
		/// otCOMCallbackInfo
		/// </summary>
		[System.ComponentModel.Description("COMCallbackInfo")]
		otCOMCallbackInfo,
		
		/// <summary>
		/// otCreditMemoLineMod
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineMod")]
		otCreditMemoLineMod,
		
		/// <summary>
		/// otFixedAssetSalesInfo
		/// </summary>
		[System.ComponentModel.Description("FixedAssetSalesInfo")]
		otFixedAssetSalesInfo,
		
		/// <summary>
		/// otEstimateLineMod
		/// </summary>
		[System.ComponentModel.Description("EstimateLineMod")]
		otEstimateLineMod,
		
		/// <summary>
		/// otDisplayCondition
		/// </summary>
		[System.ComponentModel.Description("DisplayCondition")]
		otDisplayCondition,
		
		/// <summary>
		/// otENVisibleIfList
		/// </summary>
		[System.ComponentModel.Description("ENVisibleIfList")]
		otENVisibleIfList,
		
		/// <summary>
		/// otENVisibleIfNotList
		/// </summary>
		[System.ComponentModel.Description("ENVisibleIfNotList")]
		otENVisibleIfNotList,
		
		/// <summary>
		/// otENEnabledIfList
		/// </summary>
		[System.ComponentModel.Description("ENEnabledIfList")]
		otENEnabledIfList,
		
		/// <summary>
		/// otENEnabledIfNotList
		/// </summary>
		[System.ComponentModel.Description("ENEnabledIfNotList")]
		otENEnabledIfNotList,
		
		/// <summary>
		/// otItemFixedAssetMod
		/// </summary>
		[System.ComponentModel.Description("ItemFixedAssetMod")]
		otItemFixedAssetMod,
		
		/// <summary>
		/// otDataEventSubscriptionRet
		/// </summary>
		[System.ComponentModel.Description("DataEventSubscriptionRet")]
		otDataEventSubscriptionRet,
		
		/// <summary>
		/// otListEventSubscription
		/// </summary>
		[System.ComponentModel.Description("ListEventSubscription")]
		otListEventSubscription,
		
		/// <summary>
		/// otENListEventTypeList
		/// </summary>
		[System.ComponentModel.Description("ENListEventTypeList")]
		otENListEventTypeList,
		
		/// <summary>
		/// otENListEventOperationList
		/// </summary>
		[System.ComponentModel.Description("ENListEventOperationList")]
		otENListEventOperationList,
		
		/// <summary>
		/// otCreditMemoLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineGroupMod")]
		otCreditMemoLineGroupMod,
		
		/// <summary>
		/// otItemFixedAssetRet
		/// </summary>
		[System.ComponentModel.Description("ItemFixedAssetRet")]
		otItemFixedAssetRet,
		
		/// <summary>
		/// otTxnEvent
		/// </summary>
		[System.ComponentModel.Description("TxnEvent")]
		otTxnEvent,
		
		/// <summary>
		/// otUIExtensionSubscriptionAdd
		/// </summary>
		[System.ComponentModel.Description("UIExtensionSubscriptionAdd")]
		otUIExtensionSubscriptionAdd,
		
		/// <summary>
		/// otCreditCardInfo
		/// </summary>
		[System.ComponentModel.Description("CreditCardInfo")]
		otCreditCardInfo,
		
		/// <summary>
		/// otItemInventoryAssemblyMod
		/// </summary>
		[System.ComponentModel.Description("ItemInventoryAssemblyMod")]
		otItemInventoryAssemblyMod,
		
		/// <summary>
		/// otSubmenu
		/// </summary>
		[System.ComponentModel.Description("Submenu")]
		otSubmenu,
		
		/// <summary>
		/// otUIEventSubscriptionRet
		/// </summary>
		[System.ComponentModel.Description("UIEventSubscriptionRet")]
		otUIEventSubscriptionRet,
		
		/// <summary>
		/// otDataEventRecoveryInfoRet
		/// </summary>
		[System.ComponentModel.Description("DataEventRecoveryInfoRet")]
		otDataEventRecoveryInfoRet,
		
		/// <summary>
		/// otEstimateLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("EstimateLineGroupMod")]
		otEstimateLineGroupMod,
		
		/// <summary>
		/// otMenuItem
		/// </summary>
		[System.ComponentModel.Description("MenuItem")]
		otMenuItem,
		
		/// <summary>
		/// otTemplateRet
		/// </summary>
		[System.ComponentModel.Description("TemplateRet")]
		otTemplateRet,
		
		/// <summary>
		/// otSalesOrderLineMod
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineMod")]
		otSalesOrderLineMod,
		
		/// <summary>
		/// otReportModifiedDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ReportModifiedDateRangeFilter")]
		otReportModifiedDateRangeFilter,
		
		/// <summary>
		/// otDataEventSubscriptionAdd
		/// </summary>
		[System.ComponentModel.Description("DataEventSubscriptionAdd")]
		otDataEventSubscriptionAdd,
		
		/// <summary>
		/// otSalesOrderMod
		/// </summary>
		[System.ComponentModel.Description("SalesOrderMod")]
		otSalesOrderMod,
		
		/// <summary>
		/// otChargeMod
		/// </summary>
		[System.ComponentModel.Description("ChargeMod")]
		otChargeMod,
		
		/// <summary>
		/// otFixedAssetSalesInfoMod
		/// </summary>
		[System.ComponentModel.Description("FixedAssetSalesInfoMod")]
		otFixedAssetSalesInfoMod,
		
		/// <summary>
		/// otCompanyFileEvent
		/// </summary>
		[System.ComponentModel.Description("CompanyFileEvent")]
		otCompanyFileEvent,
		
		/// <summary>
		/// otItemFixedAssetAdd
		/// </summary>
		[System.ComponentModel.Description("ItemFixedAssetAdd")]
		otItemFixedAssetAdd,
		
		/// <summary>
		/// otSalesOrderLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineGroupMod")]
		otSalesOrderLineGroupMod,
		
		/// <summary>
		/// otPayrollItemNonWageQuery
		/// </summary>
		[System.ComponentModel.Description("PayrollItemNonWageQuery")]
		otPayrollItemNonWageQuery,
		
		/// <summary>
		/// otORSalesOrderLineModList
		/// </summary>
		[System.ComponentModel.Description("ORSalesOrderLineModList")]
		otORSalesOrderLineModList,
		
		/// <summary>
		/// otOREstimateLineModList
		/// </summary>
		[System.ComponentModel.Description("OREstimateLineModList")]
		otOREstimateLineModList,
		
		/// <summary>
		/// otCreditMemoLineModList
		/// </summary>
		[System.ComponentModel.Description("CreditMemoLineModList")]
		otCreditMemoLineModList,
		
		/// <summary>
		/// otORCreditMemoLineModList
		/// </summary>
		[System.ComponentModel.Description("ORCreditMemoLineModList")]
		otORCreditMemoLineModList,
		
		/// <summary>
		/// otTxnEventSubscriptionList
		/// </summary>
		[System.ComponentModel.Description("TxnEventSubscriptionList")]
		otTxnEventSubscriptionList,
		
		/// <summary>
		/// otTemplateRetList
		/// </summary>
		[System.ComponentModel.Description("TemplateRetList")]
		otTemplateRetList,
		
		/// <summary>
		/// otEstimateLineModList
		/// </summary>
		[System.ComponentModel.Description("EstimateLineModList")]
		otEstimateLineModList,
		
		/// <summary>
		/// otListEventSubscriptionList
		/// </summary>
		[System.ComponentModel.Description("ListEventSubscriptionList")]
		otListEventSubscriptionList,
		
		/// <summary>
		/// otPayrollItemNonWageRetList
		/// </summary>
		[System.ComponentModel.Description("PayrollItemNonWageRetList")]
		otPayrollItemNonWageRetList,
		
		/// <summary>
		/// otSalesOrderLineModList
		/// </summary>
		[System.ComponentModel.Description("SalesOrderLineModList")]
		otSalesOrderLineModList,
		
		/// <summary>
		/// otMenuItemList
		/// </summary>
		[System.ComponentModel.Description("MenuItemList")]
		otMenuItemList,
		
		/// <summary>
		/// otItemFixedAssetRetList
		/// </summary>
		[System.ComponentModel.Description("ItemFixedAssetRetList")]
		otItemFixedAssetRetList,
		
		/// <summary>
		/// otORItemLineMod
		/// </summary>
		[System.ComponentModel.Description("ORItemLineMod")]
		otORItemLineMod,
		
		/// <summary>
		/// otItemReceiptQuery
		/// </summary>
		[System.ComponentModel.Description("ItemReceiptQuery")]
		otItemReceiptQuery,
		
		/// <summary>
		/// otItemReceiptRet
		/// </summary>
		[System.ComponentModel.Description("ItemReceiptRet")]
		otItemReceiptRet,
		
		/// <summary>
		/// otExpenseLineMod
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineMod")]
		otExpenseLineMod,
		
		/// <summary>
		/// otBillMod
		/// </summary>
		[System.ComponentModel.Description("BillMod")]
		otBillMod,
		
		/// <summary>
		/// otItemLineMod
		/// </summary>
		[System.ComponentModel.Description("ItemLineMod")]
		otItemLineMod,
		
		/// <summary>
		/// otItemGroupLineMod
		/// </summary>
		[System.ComponentModel.Description("ItemGroupLineMod")]
		otItemGroupLineMod,
		
		/// <summary>
		/// otExpenseLineModList
		/// </summary>
		[System.ComponentModel.Description("ExpenseLineModList")]
		otExpenseLineModList,
		
		/// <summary>
		/// otItemReceiptRetList
		/// </summary>
		[System.ComponentModel.Description("ItemReceiptRetList")]
		otItemReceiptRetList,
		
		/// <summary>
		/// otORItemLineModList
		/// </summary>
		[System.ComponentModel.Description("ORItemLineModList")]
		otORItemLineModList,
		
		/// <summary>
		/// otItemLineModList
		/// </summary>
		[System.ComponentModel.Description("ItemLineModList")]
		otItemLineModList,
		
		/// <summary>
		/// otOREvent
		/// </summary>
		[System.ComponentModel.Description("OREvent")]
		otOREvent,
		
		/// <summary>
		/// otDataEvent
		/// </summary>
		[System.ComponentModel.Description("DataEvent")]
		otDataEvent,
		
		/// <summary>
		/// otUIEvent
		/// </summary>
		[System.ComponentModel.Description("UIEvent")]
		otUIEvent,
		
		/// <summary>
		/// otUIExtensionEvent
		/// </summary>
		[System.ComponentModel.Description("UIExtensionEvent")]
		otUIExtensionEvent,
		
		/// <summary>
		/// otDataEventList
		/// </summary>
		[System.ComponentModel.Description("DataEventList")]
		otDataEventList,
		
		/// <summary>
		/// otORProgCLSID
		/// </summary>
		[System.ComponentModel.Description("ORProgCLSID")]
		otORProgCLSID,
		
		/// <summary>
		/// otHostInfo
		/// </summary>
		[System.ComponentModel.Description("HostInfo")]
		otHostInfo,
		
		/// <summary>
		/// otCurrencyAdd
		/// </summary>
		[System.ComponentModel.Description("CurrencyAdd")]
		otCurrencyAdd,
		
		/// <summary>
		/// otCurrencyMod
		/// </summary>
		[System.ComponentModel.Description("CurrencyMod")]
		otCurrencyMod,
		
		/// <summary>
		/// otCurrencyRet
		/// </summary>
		[System.ComponentModel.Description("CurrencyRet")]
		otCurrencyRet,
		
		/// <summary>
		/// otCurrencyQuery
		/// </summary>
		[System.ComponentModel.Description("CurrencyQuery")]
		otCurrencyQuery,
		
		/// <summary>
		/// otCurrencyRetList
		/// </summary>
		[System.ComponentModel.Description("CurrencyRetList")]
		otCurrencyRetList,
		
		/// <summary>
		/// otDataEventRecoveryInfoDel
		/// </summary>
		[System.ComponentModel.Description("DataEventRecoveryInfoDel")]
		otDataEventRecoveryInfoDel,
		
		/// <summary>
		/// otChargeFilter
		/// </summary>
		[System.ComponentModel.Description("ChargeFilter")]
		otChargeFilter,
		
		/// <summary>
		/// otORChargeTxnQuery
		/// </summary>
		[System.ComponentModel.Description("ORChargeTxnQuery")]
		otORChargeTxnQuery,
		
		
		/// <summary>
		/// otModifiedDateRange
		/// </summary>
		[System.ComponentModel.Description("ModifiedDateRange")]
		otModifiedDateRange,
		
		/// <summary>
		/// otORTransactionModifiedDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionModifiedDateRangeFilter")]
		otORTransactionModifiedDateRangeFilter,
		
		/// <summary>
		/// otTxnDateRange
		/// </summary>
		[System.ComponentModel.Description("TxnDateRange")]
		otTxnDateRange,
		
		/// <summary>
		/// otORTransactionDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionDateRangeFilter")]
		otORTransactionDateRangeFilter,
		
		/// <summary>
		/// otORTransactionEntityFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionEntityFilter")]
		otORTransactionEntityFilter,
		
		/// <summary>
		/// otORTransactionAccountFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionAccountFilter")]
		otORTransactionAccountFilter,
		
		/// <summary>
		/// otORTransactionItemFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionItemFilter")]
		otORTransactionItemFilter,
		
		/// <summary>
		/// otORTransactionClassFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionClassFilter")]
		otORTransactionClassFilter,
		
		/// <summary>
		/// otORTransactionRefNumberFilter
		/// </summary>
		[System.ComponentModel.Description("ORTransactionRefNumberFilter")]
		otORTransactionRefNumberFilter,
		
		/// <summary>
		/// otTransactionFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionFilter")]
		otTransactionFilter,
		
		/// <summary>
		/// otORTransactionQuery
		/// </summary>
		[System.ComponentModel.Description("ORTransactionQuery")]
		otORTransactionQuery,
		
		/// <summary>
		/// otTransactionQuery
		/// </summary>
		[System.ComponentModel.Description("TransactionQuery")]
		otTransactionQuery,
		
		/// <summary>
		/// otTxnTypeID
		/// </summary>
		[System.ComponentModel.Description("TxnTypeID")]
		otTxnTypeID,
		
		/// <summary>
		/// otListTypeID
		/// </summary>
		[System.ComponentModel.Description("ListTypeID")]
		otListTypeID,
		
		/// <summary>
		/// otORCurrentWindow
		/// </summary>
		[System.ComponentModel.Description("ORCurrentWindow")]
		otORCurrentWindow,
		
		/// <summary>
		/// otTransactionModifiedDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionModifiedDateRangeFilter")]
		otTransactionModifiedDateRangeFilter,
		
		/// <summary>
		/// otTransactionEntityFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionEntityFilter")]
		otTransactionEntityFilter,
		
		/// <summary>
		/// otTransactionClassFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionClassFilter")]
		otTransactionClassFilter,
		
		/// <summary>
		/// otTransactionItemFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionItemFilter")]
		otTransactionItemFilter,
		
		/// <summary>
		/// otTransactionAccountFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionAccountFilter")]
		otTransactionAccountFilter,
		
		/// <summary>
		/// otTransactionTypeFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionTypeFilter")]
		otTransactionTypeFilter,
		
		/// <summary>
		/// otItemReceiptAdd
		/// </summary>
		[System.ComponentModel.Description("ItemReceiptAdd")]
		otItemReceiptAdd,
		
		/// <summary>
		/// otLinkToTxn
		/// </summary>
		[System.ComponentModel.Description("LinkToTxn")]
		otLinkToTxn,
		
		/// <summary>
		/// otTransactionRet
		/// </summary>
		[System.ComponentModel.Description("TransactionRet")]
		otTransactionRet,
		
		/// <summary>
		/// otCurrentWindow
		/// </summary>
		[System.ComponentModel.Description("CurrentWindow")]
		otCurrentWindow,
		
		/// <summary>
		/// otTransactionDateRangeFilter
		/// </summary>
		[System.ComponentModel.Description("TransactionDateRangeFilter")]
		otTransactionDateRangeFilter,
		
		/// <summary>
		/// otItemReceiptMod
		/// </summary>
		[System.ComponentModel.Description("ItemReceiptMod")]
		otItemReceiptMod,
		
		/// <summary>
		/// otTransactionRetList
		/// </summary>
		[System.ComponentModel.Description("TransactionRetList")]
		otTransactionRetList,
		
		/// <summary>
		/// otORPriceLevel
		/// </summary>
		[System.ComponentModel.Description("ORPriceLevel")]
		otORPriceLevel,
		
		/// <summary>
		/// otPriceLevelAdjustment
		/// </summary>
		[System.ComponentModel.Description("PriceLevelAdjustment")]
		otPriceLevelAdjustment,
		
		/// <summary>
		/// otORPriceLevelPrice
		/// </summary>
		[System.ComponentModel.Description("ORPriceLevelPrice")]
		otORPriceLevelPrice,
		
		/// <summary>
		/// otPriceLevelFilter
		/// </summary>
		[System.ComponentModel.Description("PriceLevelFilter")]
		otPriceLevelFilter,
		
		/// <summary>
		/// otORPriceLevelQuery
		/// </summary>
		[System.ComponentModel.Description("ORPriceLevelQuery")]
		otORPriceLevelQuery,
		
		/// <summary>
		/// otPriceLevelQuery
		/// </summary>
		[System.ComponentModel.Description("PriceLevelQuery")]
		otPriceLevelQuery,
		
		/// <summary>
		/// otORPriceLevelRet
		/// </summary>
		[System.ComponentModel.Description("ORPriceLevelRet")]
		otORPriceLevelRet,
		
		/// <summary>
		/// otPriceLevelMod
		/// </summary>
		[System.ComponentModel.Description("PriceLevelMod")]
		otPriceLevelMod,
		
		/// <summary>
		/// otPriceLevelRet
		/// </summary>
		[System.ComponentModel.Description("PriceLevelRet")]
		otPriceLevelRet,
		
		/// <summary>
		/// otPriceLevelPerItem
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItem")]
		otPriceLevelPerItem,
		
		/// <summary>
		/// otPriceLevelAdd
		/// </summary>
		[System.ComponentModel.Description("PriceLevelAdd")]
		otPriceLevelAdd,
		
		/// <summary>
		/// otPriceLevelPerItemRet
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItemRet")]
		otPriceLevelPerItemRet,
		
		/// <summary>
		/// otPriceLevelPerItemRetList
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItemRetList")]
		otPriceLevelPerItemRetList,
		
		/// <summary>
		/// otPriceLevelPerItemList
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItemList")]
		otPriceLevelPerItemList,
		
		/// <summary>
		/// otPriceLevelRetList
		/// </summary>
		[System.ComponentModel.Description("PriceLevelRetList")]
		otPriceLevelRetList,
		
		/// <summary>
		/// otHostQuery
		/// </summary>
		[System.ComponentModel.Description("HostQuery")]
		otHostQuery,
		
		/// <summary>
		/// otCompanyActivityQuery
		/// </summary>
		[System.ComponentModel.Description("CompanyActivityQuery")]
		otCompanyActivityQuery,
		
		/// <summary>
		/// otPreferencesQuery
		/// </summary>
		[System.ComponentModel.Description("PreferencesQuery")]
		otPreferencesQuery,
		
		/// <summary>
		/// otTemplateQuery
		/// </summary>
		[System.ComponentModel.Description("TemplateQuery")]
		otTemplateQuery,
		
		/// <summary>
		/// otReceivePaymentToDepositQuery
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentToDepositQuery")]
		otReceivePaymentToDepositQuery,
		
		/// <summary>
		/// otORRatePriceLevel
		/// </summary>
		[System.ComponentModel.Description("ORRatePriceLevel")]
		otORRatePriceLevel,
		
		/// <summary>
		/// otORDiscountLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORDiscountLineAdd")]
		otORDiscountLineAdd,
		
		/// <summary>
		/// otORSalesTaxLineAdd
		/// </summary>
		[System.ComponentModel.Description("ORSalesTaxLineAdd")]
		otORSalesTaxLineAdd,
		
		/// <summary>
		/// otORCustomPrice
		/// </summary>
		[System.ComponentModel.Description("ORCustomPrice")]
		otORCustomPrice,
		
		/// <summary>
		/// otORORCustomPrice
		/// </summary>
		[System.ComponentModel.Description("ORORCustomPrice")]
		otORORCustomPrice,
		
		/// <summary>
		/// otORDiscountLineRet
		/// </summary>
		[System.ComponentModel.Description("ORDiscountLineRet")]
		otORDiscountLineRet,
		
		/// <summary>
		/// otORSalesTaxLineRet
		/// </summary>
		[System.ComponentModel.Description("ORSalesTaxLineRet")]
		otORSalesTaxLineRet,
		
		/// <summary>
		/// otDiscountLineAdd
		/// </summary>
		[System.ComponentModel.Description("DiscountLineAdd")]
		otDiscountLineAdd,
		
		/// <summary>
		/// otSalesTaxLineAdd
		/// </summary>
		[System.ComponentModel.Description("SalesTaxLineAdd")]
		otSalesTaxLineAdd,
		
		/// <summary>
		/// otShippingLineRet
		/// </summary>
		[System.ComponentModel.Description("ShippingLineRet")]
		otShippingLineRet,
		
		/// <summary>
		/// otPriceLevels
		/// </summary>
		[System.ComponentModel.Description("PriceLevels")]
		otPriceLevels,
		
		/// <summary>
		/// otDiscountLineRet
		/// </summary>
		[System.ComponentModel.Description("DiscountLineRet")]
		otDiscountLineRet,
		
		/// <summary>
		/// otShippingLineAdd
		/// </summary>
		[System.ComponentModel.Description("ShippingLineAdd")]
		otShippingLineAdd,
		
		/// <summary>
		/// otSalesTaxLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxLineRet")]
		otSalesTaxLineRet,
		
		/// <summary>
		/// otCreditCardTxnInfo
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnInfo")]
		otCreditCardTxnInfo,
		
		/// <summary>
		/// otCreditCardTxnResultInfo
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnResultInfo")]
		otCreditCardTxnResultInfo,
		
		/// <summary>
		/// otCreditCardTxnInputInfo
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnInputInfo")]
		otCreditCardTxnInputInfo,
		
		
		/// <summary>
		/// otORSalesReceiptLineMod
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineMod")]
		otORSalesReceiptLineMod,
		
		/// <summary>
		/// otBuildAssemblyFilter
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyFilter")]
		otBuildAssemblyFilter,
		
		/// <summary>
		/// otORBuildAssemblyQuery
		/// </summary>
		[System.ComponentModel.Description("ORBuildAssemblyQuery")]
		otORBuildAssemblyQuery,
		
		/// <summary>
		/// otBuildAssemblyQuery
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyQuery")]
		otBuildAssemblyQuery,
		
		/// <summary>
		/// otItemAssembliesCanBuildQuery
		/// </summary>
		[System.ComponentModel.Description("ItemAssembliesCanBuildQuery")]
		otItemAssembliesCanBuildQuery,
		
		/// <summary>
		/// otARRefundCreditCardQuery
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCardQuery")]
		otARRefundCreditCardQuery,
		
		/// <summary>
		/// otItemAssembliesCanBuildRet
		/// </summary>
		[System.ComponentModel.Description("ItemAssembliesCanBuildRet")]
		otItemAssembliesCanBuildRet,
		
		/// <summary>
		/// otARRefundCreditCardAdd
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCardAdd")]
		otARRefundCreditCardAdd,
		
		/// <summary>
		/// otBuildAssemblyMod
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyMod")]
		otBuildAssemblyMod,
		
		/// <summary>
		/// otSalesReceiptLineMod
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineMod")]
		otSalesReceiptLineMod,
		
		/// <summary>
		/// otRefundAppliedToTxnRet
		/// </summary>
		[System.ComponentModel.Description("RefundAppliedToTxnRet")]
		otRefundAppliedToTxnRet,
		
		/// <summary>
		/// otComponentItemLineRet
		/// </summary>
		[System.ComponentModel.Description("ComponentItemLineRet")]
		otComponentItemLineRet,
		
		/// <summary>
		/// otBuildAssemblyRet
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyRet")]
		otBuildAssemblyRet,
		
		/// <summary>
		/// otDataExt
		/// </summary>
		[System.ComponentModel.Description("DataExt")]
		otDataExt,
		
		/// <summary>
		/// otSalesReceiptMod
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptMod")]
		otSalesReceiptMod,
		
		/// <summary>
		/// otSalesReceiptLineGroupMod
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineGroupMod")]
		otSalesReceiptLineGroupMod,
		
		/// <summary>
		/// otRefundAppliedToTxnAdd
		/// </summary>
		[System.ComponentModel.Description("RefundAppliedToTxnAdd")]
		otRefundAppliedToTxnAdd,
		
		/// <summary>
		/// otBuildAssemblyAdd
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyAdd")]
		otBuildAssemblyAdd,
		
		/// <summary>
		/// otARRefundCreditCardRet
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCardRet")]
		otARRefundCreditCardRet,
		
		/// <summary>
		/// otBuildAssemblyRetList
		/// </summary>
		[System.ComponentModel.Description("BuildAssemblyRetList")]
		otBuildAssemblyRetList,
		
		/// <summary>
		/// otARRefundCreditCardRetList
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCardRetList")]
		otARRefundCreditCardRetList,
		
		/// <summary>
		/// otRefundAppliedToTxnRetList
		/// </summary>
		[System.ComponentModel.Description("RefundAppliedToTxnRetList")]
		otRefundAppliedToTxnRetList,
		
		/// <summary>
		/// otDataExtList
		/// </summary>
		[System.ComponentModel.Description("DataExtList")]
		otDataExtList,
		
		/// <summary>
		/// otRefundAppliedToTxnAddList
		/// </summary>
		[System.ComponentModel.Description("RefundAppliedToTxnAddList")]
		otRefundAppliedToTxnAddList,
		
		/// <summary>
		/// otComponentItemLineRetList
		/// </summary>
		[System.ComponentModel.Description("ComponentItemLineRetList")]
		otComponentItemLineRetList,
		
		/// <summary>
		/// otSalesReceiptLineModList
		/// </summary>
		[System.ComponentModel.Description("SalesReceiptLineModList")]
		otSalesReceiptLineModList,
		
		/// <summary>
		/// otORSalesReceiptLineModList
		/// </summary>
		[System.ComponentModel.Description("ORSalesReceiptLineModList")]
		otORSalesReceiptLineModList,
		
		/// <summary>
		/// otVehicleQuery
		/// </summary>
		[System.ComponentModel.Description("VehicleQuery")]
		otVehicleQuery,
		
		/// <summary>
		/// otORBillingRate
		/// </summary>
		[System.ComponentModel.Description("ORBillingRate")]
		otORBillingRate,
		
		/// <summary>
		/// otORCustomRate
		/// </summary>
		[System.ComponentModel.Description("ORCustomRate")]
		otORCustomRate,
		
		/// <summary>
		/// otBillingRateAdjustment
		/// </summary>
		[System.ComponentModel.Description("BillingRateAdjustment")]
		otBillingRateAdjustment,
		
		/// <summary>
		/// otORBillingRateItem
		/// </summary>
		[System.ComponentModel.Description("ORBillingRateItem")]
		otORBillingRateItem,
		
		/// <summary>
		/// otORORCustomRate
		/// </summary>
		[System.ComponentModel.Description("ORORCustomRate")]
		otORORCustomRate,
		
		/// <summary>
		/// otBillingRateFilter
		/// </summary>
		[System.ComponentModel.Description("BillingRateFilter")]
		otBillingRateFilter,
		
		/// <summary>
		/// otORBillingRateQuery
		/// </summary>
		[System.ComponentModel.Description("ORBillingRateQuery")]
		otORBillingRateQuery,
		
		/// <summary>
		/// otBillingRateQuery
		/// </summary>
		[System.ComponentModel.Description("BillingRateQuery")]
		otBillingRateQuery,
		
		/// <summary>
		/// otOdometerReadingAdd
		/// </summary>
		[System.ComponentModel.Description("OdometerReadingAdd")]
		otOdometerReadingAdd,
		
		/// <summary>
		/// otORVehicleMileageAdd
		/// </summary>
		[System.ComponentModel.Description("ORVehicleMileageAdd")]
		otORVehicleMileageAdd,
		
		/// <summary>
		/// otVehicleMileageFilter
		/// </summary>
		[System.ComponentModel.Description("VehicleMileageFilter")]
		otVehicleMileageFilter,
		
		/// <summary>
		/// otORVehicleMileageQuery
		/// </summary>
		[System.ComponentModel.Description("ORVehicleMileageQuery")]
		otORVehicleMileageQuery,
		
		/// <summary>
		/// otVehicleMileageQuery
		/// </summary>
		[System.ComponentModel.Description("VehicleMileageQuery")]
		otVehicleMileageQuery,
		
		/// <summary>
		/// otORBillingRateRet
		/// </summary>
		[System.ComponentModel.Description("ORBillingRateRet")]
		otORBillingRateRet,
		
		/// <summary>
		/// otORSpecialItemRet
		/// </summary>
		[System.ComponentModel.Description("ORSpecialItemRet")]
		otORSpecialItemRet,
		
		/// <summary>
		/// otPayrollItemMetaData
		/// </summary>
		[System.ComponentModel.Description("PayrollItemMetaData")]
		otPayrollItemMetaData,
		
		/// <summary>
		/// otSpecialItemAdd
		/// </summary>
		[System.ComponentModel.Description("SpecialItemAdd")]
		otSpecialItemAdd,
		
		/// <summary>
		/// otBillingRateRet
		/// </summary>
		[System.ComponentModel.Description("BillingRateRet")]
		otBillingRateRet,
		
		/// <summary>
		/// otTimeTrackingMod
		/// </summary>
		[System.ComponentModel.Description("TimeTrackingMod")]
		otTimeTrackingMod,
		
		/// <summary>
		/// otVehicleMileageAdd
		/// </summary>
		[System.ComponentModel.Description("VehicleMileageAdd")]
		otVehicleMileageAdd,
		
		/// <summary>
		/// otTermsMetaData
		/// </summary>
		[System.ComponentModel.Description("TermsMetaData")]
		otTermsMetaData,
		
		/// <summary>
		/// otCustomerMsgMetaData
		/// </summary>
		[System.ComponentModel.Description("CustomerMsgMetaData")]
		otCustomerMsgMetaData,
		
		/// <summary>
		/// otReceivePaymentMod
		/// </summary>
		[System.ComponentModel.Description("ReceivePaymentMod")]
		otReceivePaymentMod,
		
		/// <summary>
		/// otJournalEntryMod
		/// </summary>
		[System.ComponentModel.Description("JournalEntryMod")]
		otJournalEntryMod,
		
		/// <summary>
		/// otCheckMod
		/// </summary>
		[System.ComponentModel.Description("CheckMod")]
		otCheckMod,
		
		/// <summary>
		/// otClassMetaData
		/// </summary>
		[System.ComponentModel.Description("ClassMetaData")]
		otClassMetaData,
		
		/// <summary>
		/// otVehicleAdd
		/// </summary>
		[System.ComponentModel.Description("VehicleAdd")]
		otVehicleAdd,
		
		/// <summary>
		/// otSalesTaxCodeMetaData
		/// </summary>
		[System.ComponentModel.Description("SalesTaxCodeMetaData")]
		otSalesTaxCodeMetaData,
		
		/// <summary>
		/// otEntityMetaData
		/// </summary>
		[System.ComponentModel.Description("EntityMetaData")]
		otEntityMetaData,
		
		/// <summary>
		/// otBillingRateAdd
		/// </summary>
		[System.ComponentModel.Description("BillingRateAdd")]
		otBillingRateAdd,
		
		/// <summary>
		/// otShipMethodMetaData
		/// </summary>
		[System.ComponentModel.Description("ShipMethodMetaData")]
		otShipMethodMetaData,
		
		/// <summary>
		/// otSpecialAccountAdd
		/// </summary>
		[System.ComponentModel.Description("SpecialAccountAdd")]
		otSpecialAccountAdd,
		
		/// <summary>
		/// otBillPaymentCheckMod
		/// </summary>
		[System.ComponentModel.Description("BillPaymentCheckMod")]
		otBillPaymentCheckMod,
		
		/// <summary>
		/// otAddressBlock
		/// </summary>
		[System.ComponentModel.Description("AddressBlock")]
		otAddressBlock,
		
		/// <summary>
		/// otCreditCardChargeMod
		/// </summary>
		[System.ComponentModel.Description("CreditCardChargeMod")]
		otCreditCardChargeMod,
		
		/// <summary>
		/// otCustomerTypeMetaData
		/// </summary>
		[System.ComponentModel.Description("CustomerTypeMetaData")]
		otCustomerTypeMetaData,
		
		/// <summary>
		/// otItemMetaData
		/// </summary>
		[System.ComponentModel.Description("ItemMetaData")]
		otItemMetaData,
		
		/// <summary>
		/// otPaymentMethodMetaData
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodMetaData")]
		otPaymentMethodMetaData,
		
		/// <summary>
		/// otJobTypeMetaData
		/// </summary>
		[System.ComponentModel.Description("JobTypeMetaData")]
		otJobTypeMetaData,
		
		/// <summary>
		/// otListMetaData
		/// </summary>
		[System.ComponentModel.Description("ListMetaData")]
		otListMetaData,
		
		/// <summary>
		/// otJournalLineMod
		/// </summary>
		[System.ComponentModel.Description("JournalLineMod")]
		otJournalLineMod,
		
		/// <summary>
		/// otPriceLevelMetaData
		/// </summary>
		[System.ComponentModel.Description("PriceLevelMetaData")]
		otPriceLevelMetaData,
		
		/// <summary>
		/// otVehicleMetaData
		/// </summary>
		[System.ComponentModel.Description("VehicleMetaData")]
		otVehicleMetaData,
		
		/// <summary>
		/// otToDoMetaData
		/// </summary>
		[System.ComponentModel.Description("ToDoMetaData")]
		otToDoMetaData,
		
		/// <summary>
		/// otBillingRatePerItemRet
		/// </summary>
		[System.ComponentModel.Description("BillingRatePerItemRet")]
		otBillingRatePerItemRet,
		
		/// <summary>
		/// otVehicleMileageRet
		/// </summary>
		[System.ComponentModel.Description("VehicleMileageRet")]
		otVehicleMileageRet,
		
		/// <summary>
		/// otCreditCardCreditMod
		/// </summary>
		[System.ComponentModel.Description("CreditCardCreditMod")]
		otCreditCardCreditMod,
		
		/// <summary>
		/// otVendorTypeMetaData
		/// </summary>
		[System.ComponentModel.Description("VendorTypeMetaData")]
		otVendorTypeMetaData,
		
		/// <summary>
		/// otVehicleMod
		/// </summary>
		[System.ComponentModel.Description("VehicleMod")]
		otVehicleMod,
		
		/// <summary>
		/// otBillingRateMetaData
		/// </summary>
		[System.ComponentModel.Description("BillingRateMetaData")]
		otBillingRateMetaData,
		
		/// <summary>
		/// otIncludeListMetaData
		/// </summary>
		[System.ComponentModel.Description("IncludeListMetaData")]
		otIncludeListMetaData,
		
		/// <summary>
		/// otTemplateMetaData
		/// </summary>
		[System.ComponentModel.Description("TemplateMetaData")]
		otTemplateMetaData,
		
		/// <summary>
		/// otSalesRepMetaData
		/// </summary>
		[System.ComponentModel.Description("SalesRepMetaData")]
		otSalesRepMetaData,
		
		/// <summary>
		/// otBillingRatePerItem
		/// </summary>
		[System.ComponentModel.Description("BillingRatePerItem")]
		otBillingRatePerItem,
		
		/// <summary>
		/// otVehicleRet
		/// </summary>
		[System.ComponentModel.Description("VehicleRet")]
		otVehicleRet,
		
		/// <summary>
		/// otAppliedToTxnMod
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnMod")]
		otAppliedToTxnMod,
		
		/// <summary>
		/// otAccountMetaData
		/// </summary>
		[System.ComponentModel.Description("AccountMetaData")]
		otAccountMetaData,
		
		/// <summary>
		/// otVehicleRetList
		/// </summary>
		[System.ComponentModel.Description("VehicleRetList")]
		otVehicleRetList,
		
		/// <summary>
		/// otBillingRatePerItemRetList
		/// </summary>
		[System.ComponentModel.Description("BillingRatePerItemRetList")]
		otBillingRatePerItemRetList,
		
		/// <summary>
		/// otJournalLineModList
		/// </summary>
		[System.ComponentModel.Description("JournalLineModList")]
		otJournalLineModList,
		
		/// <summary>
		/// otAppliedToTxnModList
		/// </summary>
		[System.ComponentModel.Description("AppliedToTxnModList")]
		otAppliedToTxnModList,
		
		/// <summary>
		/// otBillingRateRetList
		/// </summary>
		[System.ComponentModel.Description("BillingRateRetList")]
		otBillingRateRetList,
		
		/// <summary>
		/// otVehicleMileageRetList
		/// </summary>
		[System.ComponentModel.Description("VehicleMileageRetList")]
		otVehicleMileageRetList,
		
		/// <summary>
		/// otBillingRatePerItemList
		/// </summary>
		[System.ComponentModel.Description("BillingRatePerItemList")]
		otBillingRatePerItemList,
		
		/// <summary>
		/// otPaymentMethodListFilter
		/// </summary>
		[System.ComponentModel.Description("PaymentMethodListFilter")]
		otPaymentMethodListFilter,
		
		/// <summary>
		/// otENPaymentMethodTypeList
		/// </summary>
		[System.ComponentModel.Description("ENPaymentMethodTypeList")]
		otENPaymentMethodTypeList,
		
		/// <summary>
		/// otORPaymentMethodListQuery
		/// </summary>
		[System.ComponentModel.Description("ORPaymentMethodListQuery")]
		otORPaymentMethodListQuery,
		
		/// <summary>
		/// otUnitOfMeasureSetQuery
		/// </summary>
		[System.ComponentModel.Description("UnitOfMeasureSetQuery")]
		otUnitOfMeasureSetQuery,
		
		/// <summary>
		/// otWorkersCompCodeFilter
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeFilter")]
		otWorkersCompCodeFilter,
		
		/// <summary>
		/// otORWorkersCompCodeQuery
		/// </summary>
		[System.ComponentModel.Description("ORWorkersCompCodeQuery")]
		otORWorkersCompCodeQuery,
		
		/// <summary>
		/// otWorkersCompCodeQuery
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeQuery")]
		otWorkersCompCodeQuery,
		
		/// <summary>
		/// otORMarkupRatePriceLevel
		/// </summary>
		[System.ComponentModel.Description("ORMarkupRatePriceLevel")]
		otORMarkupRatePriceLevel,
		
		/// <summary>
		/// otDepositInfoMod
		/// </summary>
		[System.ComponentModel.Description("DepositInfoMod")]
		otDepositInfoMod,
		
		/// <summary>
		/// otORDepositLineMod
		/// </summary>
		[System.ComponentModel.Description("ORDepositLineMod")]
		otORDepositLineMod,
		
		
		/// <summary>
		/// otListMerge
		/// </summary>
		[System.ComponentModel.Description("ListMerge")]
		otListMerge,
		
		/// <summary>
		/// otListMergeRet
		/// </summary>
		[System.ComponentModel.Description("ListMergeRet")]
		otListMergeRet,
		
		/// <summary>
		/// otCreditCardTxnInputInfoMod
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnInputInfoMod")]
		otCreditCardTxnInputInfoMod,
		
		/// <summary>
		/// otWorkersCompCodeMod
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeMod")]
		otWorkersCompCodeMod,
		
		/// <summary>
		/// otRateEntry
		/// </summary>
		[System.ComponentModel.Description("RateEntry")]
		otRateEntry,
		
		/// <summary>
		/// otCreditCardTxnResultInfoMod
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnResultInfoMod")]
		otCreditCardTxnResultInfoMod,
		
		/// <summary>
		/// otMergeFrom
		/// </summary>
		[System.ComponentModel.Description("MergeFrom")]
		otMergeFrom,
		
		/// <summary>
		/// otWorkersCompCodeRet
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeRet")]
		otWorkersCompCodeRet,
		
		/// <summary>
		/// otAccountTaxLineInfoRet
		/// </summary>
		[System.ComponentModel.Description("AccountTaxLineInfoRet")]
		otAccountTaxLineInfoRet,
		
		/// <summary>
		/// otDepositMod
		/// </summary>
		[System.ComponentModel.Description("DepositMod")]
		otDepositMod,
		
		/// <summary>
		/// otMergedTo
		/// </summary>
		[System.ComponentModel.Description("MergedTo")]
		otMergedTo,
		
		/// <summary>
		/// otBaseUnit
		/// </summary>
		[System.ComponentModel.Description("BaseUnit")]
		otBaseUnit,
		
		/// <summary>
		/// otUnitOfMeasureSetAdd
		/// </summary>
		[System.ComponentModel.Description("UnitOfMeasureSetAdd")]
		otUnitOfMeasureSetAdd,
		
		/// <summary>
		/// otSubscribedServices
		/// </summary>
		[System.ComponentModel.Description("SubscribedServices")]
		otSubscribedServices,
		
		/// <summary>
		/// otDepositLineMod
		/// </summary>
		[System.ComponentModel.Description("DepositLineMod")]
		otDepositLineMod,
		
		/// <summary>
		/// otMergedFrom
		/// </summary>
		[System.ComponentModel.Description("MergedFrom")]
		otMergedFrom,
		
		/// <summary>
		/// otDefaultUnit
		/// </summary>
		[System.ComponentModel.Description("DefaultUnit")]
		otDefaultUnit,
		
		/// <summary>
		/// otCreditCardTxnInfoMod
		/// </summary>
		[System.ComponentModel.Description("CreditCardTxnInfoMod")]
		otCreditCardTxnInfoMod,
		
		/// <summary>
		/// otCashBackInfoMod
		/// </summary>
		[System.ComponentModel.Description("CashBackInfoMod")]
		otCashBackInfoMod,
		
		/// <summary>
		/// otWorkersCompCodeAdd
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeAdd")]
		otWorkersCompCodeAdd,
		
		/// <summary>
		/// otService
		/// </summary>
		[System.ComponentModel.Description("Service")]
		otService,
		
		/// <summary>
		/// otMergeTo
		/// </summary>
		[System.ComponentModel.Description("MergeTo")]
		otMergeTo,
		
		/// <summary>
		/// otRateHistory
		/// </summary>
		[System.ComponentModel.Description("RateHistory")]
		otRateHistory,
		
		/// <summary>
		/// otRelatedUnit
		/// </summary>
		[System.ComponentModel.Description("RelatedUnit")]
		otRelatedUnit,
		
		/// <summary>
		/// otUnitOfMeasureSetRet
		/// </summary>
		[System.ComponentModel.Description("UnitOfMeasureSetRet")]
		otUnitOfMeasureSetRet,
		
		/// <summary>
		/// otUnitOfMeasureSetRetList
		/// </summary>
		[System.ComponentModel.Description("UnitOfMeasureSetRetList")]
		otUnitOfMeasureSetRetList,
		
		/// <summary>
		/// otWorkersCompCodeRetList
		/// </summary>
		[System.ComponentModel.Description("WorkersCompCodeRetList")]
		otWorkersCompCodeRetList,
		
		/// <summary>
		/// otDefaultUnitList
		/// </summary>
		[System.ComponentModel.Description("DefaultUnitList")]
		otDefaultUnitList,
		
		/// <summary>
		/// otServiceList
		/// </summary>
		[System.ComponentModel.Description("ServiceList")]
		otServiceList,
		
		/// <summary>
		/// otRateEntryList
		/// </summary>
		[System.ComponentModel.Description("RateEntryList")]
		otRateEntryList,
		
		/// <summary>
		/// otDepositLineModList
		/// </summary>
		[System.ComponentModel.Description("DepositLineModList")]
		otDepositLineModList,
		
		/// <summary>
		/// otRelatedUnitList
		/// </summary>
		[System.ComponentModel.Description("RelatedUnitList")]
		otRelatedUnitList,
		
		/// <summary>
		/// otAccountTaxLineInfoRetList
		/// </summary>
		[System.ComponentModel.Description("AccountTaxLineInfoRetList")]
		otAccountTaxLineInfoRetList,
		
		/// <summary>
		/// otRateHistoryList
		/// </summary>
		[System.ComponentModel.Description("RateHistoryList")]
		otRateHistoryList,
		
		/// <summary>
		/// otApplyCheckToTxnAdd
		/// </summary>
		[System.ComponentModel.Description("ApplyCheckToTxnAdd")]
		otApplyCheckToTxnAdd,
		
		/// <summary>
		/// otApplyCheckToTxnMod
		/// </summary>
		[System.ComponentModel.Description("ApplyCheckToTxnMod")]
		otApplyCheckToTxnMod,
		
		/// <summary>
		/// otApplyCheckToTxnAddList
		/// </summary>
		[System.ComponentModel.Description("ApplyCheckToTxnAddList")]
		otApplyCheckToTxnAddList,
		
		/// <summary>
		/// otApplyCheckToTxnModList
		/// </summary>
		[System.ComponentModel.Description("ApplyCheckToTxnModList")]
		otApplyCheckToTxnModList,
		
		/// <summary>
		/// otORCurrencyFilter
		/// </summary>
		[System.ComponentModel.Description("ORCurrencyFilter")]
		otORCurrencyFilter,
		
		/// <summary>
		/// otPriceLevelPerItemCurrency
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItemCurrency")]
		otPriceLevelPerItemCurrency,
		
		/// <summary>
		/// otForm1099CategoryAccountMappingQuery
		/// </summary>
		[System.ComponentModel.Description("Form1099CategoryAccountMappingQuery")]
		otForm1099CategoryAccountMappingQuery,
		
		/// <summary>
		/// otENMappingCategoryList
		/// </summary>
		[System.ComponentModel.Description("ENMappingCategoryList")]
		otENMappingCategoryList,
		
		/// <summary>
		/// otSalesTaxReturnLineQuery
		/// </summary>
		[System.ComponentModel.Description("SalesTaxReturnLineQuery")]
		otSalesTaxReturnLineQuery,
		
		/// <summary>
		/// otCurrencyExchangeRate
		/// </summary>
		[System.ComponentModel.Description("CurrencyExchangeRate")]
		otCurrencyExchangeRate,
		
		/// <summary>
		/// otORHomeCurrencyAdjustment
		/// </summary>
		[System.ComponentModel.Description("ORHomeCurrencyAdjustment")]
		otORHomeCurrencyAdjustment,
		
		/// <summary>
		/// otPriceLevelPerItemRetCurrency
		/// </summary>
		[System.ComponentModel.Description("PriceLevelPerItemRetCurrency")]
		otPriceLevelPerItemRetCurrency,
		
		/// <summary>
		/// otSalesTaxReturnLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxReturnLineRet")]
		otSalesTaxReturnLineRet,
		
		/// <summary>
		/// otThisIsNotTheLast_MoreToComeInTheFuture
		/// </summary>
		[System.ComponentModel.Description("ThisIsNotTheLast_MoreToComeInTheFuture")]
		otThisIsNotTheLast_MoreToComeInTheFuture,
		
		/// <summary>
		/// otARRefundCreditCardFilter
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCardFilter")]
		otARRefundCreditCardFilter,
		
		/// <summary>
		/// otORARRefundCreditCardQuery
		/// </summary>
		[System.ComponentModel.Description("ORARRefundCreditCardQuery")]
		otORARRefundCreditCardQuery,
		
		/// <summary>
		/// otForm1099CategoryAccountMappingMod
		/// </summary>
		[System.ComponentModel.Description("Form1099CategoryAccountMappingMod")]
		otForm1099CategoryAccountMappingMod,
		
		/// <summary>
		/// otCurrencyFilter
		/// </summary>
		[System.ComponentModel.Description("CurrencyFilter")]
		otCurrencyFilter,
		
		/// <summary>
		/// otForm1099CategoryAccountMappingRet
		/// </summary>
		[System.ComponentModel.Description("Form1099CategoryAccountMappingRet")]
		otForm1099CategoryAccountMappingRet,
		
		/// <summary>
		/// otMappingAccount
		/// </summary>
		[System.ComponentModel.Description("MappingAccount")]
		otMappingAccount,
		
		/// <summary>
		/// otCategoryAccountMapping
		/// </summary>
		[System.ComponentModel.Description("CategoryAccountMapping")]
		otCategoryAccountMapping,
		
		/// <summary>
		/// otPayrollLastPeriodRet
		/// </summary>
		[System.ComponentModel.Description("PayrollLastPeriodRet")]
		otPayrollLastPeriodRet,
		
		/// <summary>
		/// otCurrencyFormat
		/// </summary>
		[System.ComponentModel.Description("CurrencyFormat")]
		otCurrencyFormat,
		
		/// <summary>
		/// otCategoryAccountMappingMod
		/// </summary>
		[System.ComponentModel.Description("CategoryAccountMappingMod")]
		otCategoryAccountMappingMod,
		
		/// <summary>
		/// otMultiCurrencyPreferences
		/// </summary>
		[System.ComponentModel.Description("MultiCurrencyPreferences")]
		otMultiCurrencyPreferences,
		
		/// <summary>
		/// otSalesTaxReturnRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxReturnRet")]
		otSalesTaxReturnRet,
		
		/// <summary>
		/// otVendorCreditMod
		/// </summary>
		[System.ComponentModel.Description("VendorCreditMod")]
		otVendorCreditMod,
		
		/// <summary>
		/// otAccountantCopy
		/// </summary>
		[System.ComponentModel.Description("AccountantCopy")]
		otAccountantCopy,
		
		/// <summary>
		/// otMappingAccountList
		/// </summary>
		[System.ComponentModel.Description("MappingAccountList")]
		otMappingAccountList,
		
		/// <summary>
		/// otSalesTaxReturnRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxReturnRetList")]
		otSalesTaxReturnRetList,
		
		/// <summary>
		/// otCategoryAccountMappingModList
		/// </summary>
		[System.ComponentModel.Description("CategoryAccountMappingModList")]
		otCategoryAccountMappingModList,
		
		/// <summary>
		/// otSalesTaxReturnLineRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxReturnLineRetList")]
		otSalesTaxReturnLineRetList,
		
		/// <summary>
		/// otCategoryAccountMappingList
		/// </summary>
		[System.ComponentModel.Description("CategoryAccountMappingList")]
		otCategoryAccountMappingList,
		
		/// <summary>
		/// otInventorySiteFilter
		/// </summary>
		[System.ComponentModel.Description("InventorySiteFilter")]
		otInventorySiteFilter,
		
		/// <summary>
		/// otORInventorySiteQuery
		/// </summary>
		[System.ComponentModel.Description("ORInventorySiteQuery")]
		otORInventorySiteQuery,
		
		/// <summary>
		/// otInventorySiteQuery
		/// </summary>
		[System.ComponentModel.Description("InventorySiteQuery")]
		otInventorySiteQuery,
		
		/// <summary>
		/// otSalesTaxPayableQuery
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPayableQuery")]
		otSalesTaxPayableQuery,
		
		/// <summary>
		/// otORValueAdjustment
		/// </summary>
		[System.ComponentModel.Description("ORValueAdjustment")]
		otORValueAdjustment,
		
		/// <summary>
		/// otTxnFilterNoCurrency
		/// </summary>
		[System.ComponentModel.Description("TxnFilterNoCurrency")]
		otTxnFilterNoCurrency,
		
		/// <summary>
		/// otORTransferInventoryQuery
		/// </summary>
		[System.ComponentModel.Description("ORTransferInventoryQuery")]
		otORTransferInventoryQuery,
		
		/// <summary>
		/// otTransferInventoryQuery
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryQuery")]
		otTransferInventoryQuery,
		
		/// <summary>
		/// otTransferInventoryMod
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryMod")]
		otTransferInventoryMod,
		
		/// <summary>
		/// otSalesTaxPaymentCheckLineAdd
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckLineAdd")]
		otSalesTaxPaymentCheckLineAdd,
		
		/// <summary>
		/// otSiteAddress
		/// </summary>
		[System.ComponentModel.Description("SiteAddress")]
		otSiteAddress,
		
		/// <summary>
		/// otInventorySiteMod
		/// </summary>
		[System.ComponentModel.Description("InventorySiteMod")]
		otInventorySiteMod,
		
		/// <summary>
		/// otTransferInventoryRet
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryRet")]
		otTransferInventoryRet,
		
		/// <summary>
		/// otInventorySiteRet
		/// </summary>
		[System.ComponentModel.Description("InventorySiteRet")]
		otInventorySiteRet,
		
		/// <summary>
		/// otTransferInventoryLineMod
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineMod")]
		otTransferInventoryLineMod,
		
		/// <summary>
		/// otSalesTaxPayableRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPayableRet")]
		otSalesTaxPayableRet,
		
		/// <summary>
		/// otTransferInventoryLineRet
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineRet")]
		otTransferInventoryLineRet,
		
		/// <summary>
		/// otSalesTaxPaymentCheckAdd
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckAdd")]
		otSalesTaxPaymentCheckAdd,
		
		/// <summary>
		/// otSalesTaxPayableLineRet
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPayableLineRet")]
		otSalesTaxPayableLineRet,
		
		/// <summary>
		/// otInventoryAdjustmentLineMod
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineMod")]
		otInventoryAdjustmentLineMod,
		
		/// <summary>
		/// otSalesTaxPaymentCheckMod
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckMod")]
		otSalesTaxPaymentCheckMod,
		
		/// <summary>
		/// otInventoryAdjustmentMod
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentMod")]
		otInventoryAdjustmentMod,
		
		/// <summary>
		/// otTransferInventoryAdd
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryAdd")]
		otTransferInventoryAdd,
		
		/// <summary>
		/// otInventorySiteAdd
		/// </summary>
		[System.ComponentModel.Description("InventorySiteAdd")]
		otInventorySiteAdd,
		
		/// <summary>
		/// otTransferInventoryLineAdd
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineAdd")]
		otTransferInventoryLineAdd,
		
		/// <summary>
		/// otSalesTaxPaymentCheckLineAddList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPaymentCheckLineAddList")]
		otSalesTaxPaymentCheckLineAddList,
		
		/// <summary>
		/// otSalesTaxPayableLineRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPayableLineRetList")]
		otSalesTaxPayableLineRetList,
		
		/// <summary>
		/// otSalesTaxPayableRetList
		/// </summary>
		[System.ComponentModel.Description("SalesTaxPayableRetList")]
		otSalesTaxPayableRetList,
		
		/// <summary>
		/// otTransferInventoryLineModList
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineModList")]
		otTransferInventoryLineModList,
		
		/// <summary>
		/// otTransferInventoryRetList
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryRetList")]
		otTransferInventoryRetList,
		
		/// <summary>
		/// otTransferInventoryLineAddList
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineAddList")]
		otTransferInventoryLineAddList,
		
		/// <summary>
		/// otTransferInventoryLineRetList
		/// </summary>
		[System.ComponentModel.Description("TransferInventoryLineRetList")]
		otTransferInventoryLineRetList,
		
		/// <summary>
		/// otInventoryAdjustmentLineModList
		/// </summary>
		[System.ComponentModel.Description("InventoryAdjustmentLineModList")]
		otInventoryAdjustmentLineModList,
		
		/// <summary>
		/// otInventorySiteRetList
		/// </summary>
		[System.ComponentModel.Description("InventorySiteRetList")]
		otInventorySiteRetList,
		
		/// <summary>
		/// otORInventorySiteORShipToEntity
		/// </summary>
		[System.ComponentModel.Description("ORInventorySiteORShipToEntity")]
		otORInventorySiteORShipToEntity,
		
		/// <summary>
		/// otMultiLocationInventoryPreferences
		/// </summary>
		[System.ComponentModel.Description("MultiLocationInventoryPreferences")]
		otMultiLocationInventoryPreferences,
		
		/// <summary>
		/// otORSiteFilter
		/// </summary>
		[System.ComponentModel.Description("ORSiteFilter")]
		otORSiteFilter,
		
		/// <summary>
		/// otORItemSitesFilter
		/// </summary>
		[System.ComponentModel.Description("ORItemSitesFilter")]
		otORItemSitesFilter,
		
		/// <summary>
		/// otItemSitesFilter
		/// </summary>
		[System.ComponentModel.Description("ItemSitesFilter")]
		otItemSitesFilter,
		
		/// <summary>
		/// otORItemSitesQuery
		/// </summary>
		[System.ComponentModel.Description("ORItemSitesQuery")]
		otORItemSitesQuery,
		
		/// <summary>
		/// otItemSitesQuery
		/// </summary>
		[System.ComponentModel.Description("ItemSitesQuery")]
		otItemSitesQuery,
		
		/// <summary>
		/// otORItemAssemblyORInventory
		/// </summary>
		[System.ComponentModel.Description("ORItemAssemblyORInventory")]
		otORItemAssemblyORInventory,
		
		/// <summary>
		/// otItemSitesRet
		/// </summary>
		[System.ComponentModel.Description("ItemSitesRet")]
		otItemSitesRet,
		
		/// <summary>
		/// otSiteFilter
		/// </summary>
		[System.ComponentModel.Description("SiteFilter")]
		otSiteFilter,
		
		/// <summary>
		/// otItemSiteFilter
		/// </summary>
		[System.ComponentModel.Description("ItemSiteFilter")]
		otItemSiteFilter,
		
		/// <summary>
		/// otItemSitesRetList
		/// </summary>
		[System.ComponentModel.Description("ItemSitesRetList")]
		otItemSitesRetList,
		
		/// <summary>
		/// otItemsAndInventoryPreferences
		/// </summary>
		[System.ComponentModel.Description("ItemsAndInventoryPreferences")]
		otItemsAndInventoryPreferences,
		
		/// <summary>
		/// otLotNumberAdjustment
		/// </summary>
		[System.ComponentModel.Description("LotNumberAdjustment")]
		otLotNumberAdjustment,
		
		/// <summary>
		/// otSerialNumberAdjustment
		/// </summary>
		[System.ComponentModel.Description("SerialNumberAdjustment")]
		otSerialNumberAdjustment,
		
		/// <summary>
		/// otORSerialLotNumber
		/// </summary>
		[System.ComponentModel.Description("ORSerialLotNumber")]
		otORSerialLotNumber,
		
		/// <summary>
		/// otORSerialNumberAdjustment
		/// </summary>
		[System.ComponentModel.Description("ORSerialNumberAdjustment")]
		otORSerialNumberAdjustment,
		
		/// <summary>
		/// otSerialNumberRet
		/// </summary>
		[System.ComponentModel.Description("SerialNumberRet")]
		otSerialNumberRet,
		
		/// <summary>
		/// otORSerialLotNumberPreference
		/// </summary>
		[System.ComponentModel.Description("ORSerialLotNumberPreference")]
		otORSerialLotNumberPreference,
		
		/// <summary>
		/// otLotAdjustment
		/// </summary>
		[System.ComponentModel.Description("LotAdjustment")]
		otLotAdjustment,
		
		/// <summary>
		/// otORTypeAdjustmentMod
		/// </summary>
		[System.ComponentModel.Description("ORTypeAdjustmentMod")]
		otORTypeAdjustmentMod,
		
		/// <summary>
		/// otORListOwnerTxn
		/// </summary>
		[System.ComponentModel.Description("ORListOwnerTxn")]
		otORListOwnerTxn,
		
		/// <summary>
		/// otErrorRecovery
		/// </summary>
		[System.ComponentModel.Description("ErrorRecovery")]
		otErrorRecovery,
		
		/// <summary>
		/// otORClassFilter
		/// </summary>
		[System.ComponentModel.Description("ORClassFilter")]
		otORClassFilter,
		
		/// <summary>
		/// otListWithClassFilter
		/// </summary>
		[System.ComponentModel.Description("ListWithClassFilter")]
		otListWithClassFilter,
		
		/// <summary>
		/// otORListQueryWithOwnerIDAndClass
		/// </summary>
		[System.ComponentModel.Description("ORListQueryWithOwnerIDAndClass")]
		otORListQueryWithOwnerIDAndClass,
		
		/// <summary>
		/// otBarCodeQuery
		/// </summary>
		[System.ComponentModel.Description("BarCodeQuery")]
		otBarCodeQuery,
		
		/// <summary>
		/// otTransferTxnFilter
		/// </summary>
		[System.ComponentModel.Description("TransferTxnFilter")]
		otTransferTxnFilter,
		
		/// <summary>
		/// otORTransferTxnQuery
		/// </summary>
		[System.ComponentModel.Description("ORTransferTxnQuery")]
		otORTransferTxnQuery,
		
		/// <summary>
		/// otTransferQuery
		/// </summary>
		[System.ComponentModel.Description("TransferQuery")]
		otTransferQuery,
		
		/// <summary>
		/// otBarCode
		/// </summary>
		[System.ComponentModel.Description("BarCode")]
		otBarCode,
		
		/// <summary>
		/// otContactsMod
		/// </summary>
		[System.ComponentModel.Description("ContactsMod")]
		otContactsMod,
		
		/// <summary>
		/// otContactsRet
		/// </summary>
		[System.ComponentModel.Description("ContactsRet")]
		otContactsRet,
		
		/// <summary>
		/// otTransferAdd
		/// </summary>
		[System.ComponentModel.Description("TransferAdd")]
		otTransferAdd,
		
		/// <summary>
		/// otTransferMod
		/// </summary>
		[System.ComponentModel.Description("TransferMod")]
		otTransferMod,
		
		/// <summary>
		/// otAdditionalNotes
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotes")]
		otAdditionalNotes,
		
		/// <summary>
		/// otTransferRet
		/// </summary>
		[System.ComponentModel.Description("TransferRet")]
		otTransferRet,
		
		/// <summary>
		/// otContacts
		/// </summary>
		[System.ComponentModel.Description("Contacts")]
		otContacts,
		
		/// <summary>
		/// otClassFilter
		/// </summary>
		[System.ComponentModel.Description("ClassFilter")]
		otClassFilter,
		
		/// <summary>
		/// otBarCodeRet
		/// </summary>
		[System.ComponentModel.Description("BarCodeRet")]
		otBarCodeRet,
		
		/// <summary>
		/// otAdditionalNotesMod
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotesMod")]
		otAdditionalNotesMod,
		
		/// <summary>
		/// otAdditionalNotesRet
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotesRet")]
		otAdditionalNotesRet,
		
		/// <summary>
		/// otShipToAddress
		/// </summary>
		[System.ComponentModel.Description("ShipToAddress")]
		otShipToAddress,
		
		/// <summary>
		/// otTransferRetList
		/// </summary>
		[System.ComponentModel.Description("TransferRetList")]
		otTransferRetList,
		
		/// <summary>
		/// otContactsModList
		/// </summary>
		[System.ComponentModel.Description("ContactsModList")]
		otContactsModList,
		
		/// <summary>
		/// otShipToAddressList
		/// </summary>
		[System.ComponentModel.Description("ShipToAddressList")]
		otShipToAddressList,
		
		/// <summary>
		/// otContactsRetList
		/// </summary>
		[System.ComponentModel.Description("ContactsRetList")]
		otContactsRetList,
		
		/// <summary>
		/// otAdditionalNotesModList
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotesModList")]
		otAdditionalNotesModList,
		
		/// <summary>
		/// otContactsList
		/// </summary>
		[System.ComponentModel.Description("ContactsList")]
		otContactsList,
		
		/// <summary>
		/// otBarCodeRetList
		/// </summary>
		[System.ComponentModel.Description("BarCodeRetList")]
		otBarCodeRetList,
		
		/// <summary>
		/// otAdditionalNotesRetList
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotesRetList")]
		otAdditionalNotesRetList,
		
		/// <summary>
		/// otAdditionalNotesList
		/// </summary>
		[System.ComponentModel.Description("AdditionalNotesList")]
		otAdditionalNotesList,
		
		/// <summary>
		/// otLeadListFilter
		/// </summary>
		[System.ComponentModel.Description("LeadListFilter")]
		otLeadListFilter,
		
		/// <summary>
		/// otORLeadListQuery
		/// </summary>
		[System.ComponentModel.Description("ORLeadListQuery")]
		otORLeadListQuery,
		
		/// <summary>
		/// otLeadQuery
		/// </summary>
		[System.ComponentModel.Description("LeadQuery")]
		otLeadQuery,
		
		/// <summary>
		/// otLeadContactsMod
		/// </summary>
		[System.ComponentModel.Description("LeadContactsMod")]
		otLeadContactsMod,
		
		/// <summary>
		/// otLeadAddress
		/// </summary>
		[System.ComponentModel.Description("LeadAddress")]
		otLeadAddress,
		
		/// <summary>
		/// otLocations
		/// </summary>
		[System.ComponentModel.Description("Locations")]
		otLocations,
		
		/// <summary>
		/// otLeadContactsRet
		/// </summary>
		[System.ComponentModel.Description("LeadContactsRet")]
		otLeadContactsRet,
		
		/// <summary>
		/// otLeadAdd
		/// </summary>
		[System.ComponentModel.Description("LeadAdd")]
		otLeadAdd,
		
		/// <summary>
		/// otPrimaryContact
		/// </summary>
		[System.ComponentModel.Description("PrimaryContact")]
		otPrimaryContact,
		
		/// <summary>
		/// otLeadMod
		/// </summary>
		[System.ComponentModel.Description("LeadMod")]
		otLeadMod,
		
		/// <summary>
		/// otLeadRet
		/// </summary>
		[System.ComponentModel.Description("LeadRet")]
		otLeadRet,
		
		/// <summary>
		/// otLocationsMod
		/// </summary>
		[System.ComponentModel.Description("LocationsMod")]
		otLocationsMod,
		
		/// <summary>
		/// otSecondaryContact
		/// </summary>
		[System.ComponentModel.Description("SecondaryContact")]
		otSecondaryContact,
		
		/// <summary>
		/// otLocationsRet
		/// </summary>
		[System.ComponentModel.Description("LocationsRet")]
		otLocationsRet,
		
		/// <summary>
		/// otLeadContacts
		/// </summary>
		[System.ComponentModel.Description("LeadContacts")]
		otLeadContacts,
		
		/// <summary>
		/// otEmergencyContacts
		/// </summary>
		[System.ComponentModel.Description("EmergencyContacts")]
		otEmergencyContacts,
		
		/// <summary>
		/// otLocationsList
		/// </summary>
		[System.ComponentModel.Description("LocationsList")]
		otLocationsList,
		
		/// <summary>
		/// otLocationsRetList
		/// </summary>
		[System.ComponentModel.Description("LocationsRetList")]
		otLocationsRetList,
		
		/// <summary>
		/// otLeadContactsModList
		/// </summary>
		[System.ComponentModel.Description("LeadContactsModList")]
		otLeadContactsModList,
		
		/// <summary>
		/// otLeadContactsRetList
		/// </summary>
		[System.ComponentModel.Description("LeadContactsRetList")]
		otLeadContactsRetList,
		
		/// <summary>
		/// otLeadRetList
		/// </summary>
		[System.ComponentModel.Description("LeadRetList")]
		otLeadRetList,
		
		/// <summary>
		/// otLocationsModList
		/// </summary>
		[System.ComponentModel.Description("LocationsModList")]
		otLocationsModList,
		
		/// <summary>
		/// otLeadContactsList
		/// </summary>
		[System.ComponentModel.Description("LeadContactsList")]
		otLeadContactsList,
		
		/// <summary>
		/// otNA
		/// </summary>
		[System.ComponentModel.Description("NA")]
		otNA,
	}
}
