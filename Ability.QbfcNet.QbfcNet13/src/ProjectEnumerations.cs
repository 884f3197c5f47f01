/*
 * Declares the enumerations this namespace uses as typed choices. Every member has a
 * System.ComponentModel.Description attribute whose text is the member name without its lowercase
 * prefix, for example ptamBankAccount carries "BankAccount". None of the enums sets explicit
 * values, so each member's number is its position, counted from 0. Enum.ToString and Enum.Parse
 * work on the prefixed identifier, not the description. Text such as "BankAccount" can only be
 * reached by reading the attribute from the member's field through reflection, and mapping that
 * text back needs a search over the fields.
 */
namespace Ability.QbfcNet.QbfcNet13 {

	#region Intuit QBFCLibrary.dll Enumerations
	/// <summary>
	/// Has two members, ptamBankAccount = 0 and ptamUndepositedFund = 1. A field of this type that
	/// is never assigned holds 0, so it reads as ptamBankAccount.
	/// </summary>
	public enum ENPayrollTransferToAcctMapping {
		[System.ComponentModel.Description("BankAccount")]
		ptamBankAccount,
		[System.ComponentModel.Description("UndepositedFund")]
		ptamUndepositedFund
	}

	/// <summary>
	/// Has a single member, ncttCreditCardRefund = 0. The trailing comma after it is allowed by C#
	/// and adds no member, so a new member can go after it without touching that line.
	/// </summary>
	public enum ENNonEditableTxnType {
		[System.ComponentModel.Description("CreditCardRefund")]
		ncttCreditCardRefund,
	}

	/// <summary>
	/// The order here is Manual, NoPayment, Auto rather than alphabetical, so pstoemManual = 0,
	/// pstoemNoPayment = 1 and pstoemAuto = 2. Code that stores the number instead of the name
	/// depends on this order staying as it is.
	/// </summary>
	public enum ENPaySalesTaxOnCCardEnum {
		[System.ComponentModel.Description("Manual")]
		pstoemManual,
		[System.ComponentModel.Description("NoPayment")]
		pstoemNoPayment,
		[System.ComponentModel.Description("Auto")]
		pstoemAuto
	}

	/// <summary>
	/// Holds two choices, iaAll = 0 and iaInUse = 1. The default value of a field of this type is
	/// therefore iaAll.
	/// </summary>
	public enum ENIncludeAccounts {
		[System.ComponentModel.Description("All")]
		iaAll,
		[System.ComponentModel.Description("InUse")]
		iaInUse
	}

	/// <summary>
	/// itsolnNone is first, so it is 0 and is also the default value of an unassigned field.
	/// itsolnSerialNumber is 1 and itsolnLotNumber is 2.
	/// </summary>
	public enum ENIsTrackingSerialOrLotNumber {
		[System.ComponentModel.Description("None")]
		itsolnNone,
		[System.ComponentModel.Description("SerialNumber")]
		itsolnSerialNumber,
		[System.ComponentModel.Description("LotNumber")]
		itsolnLotNumber
	}

	/// <summary>
	/// Lists 75 column names in alphabetical order by description, numbered 0 to 74. For example,
	/// icAccount = 0, icAmount = 2 and icWageBaseTips = 74. A member inserted in alphabetical
	/// position shifts the number of every member after it, so any stored or cast integer values
	/// would then point at different columns.
	/// </summary>
	public enum ENIncludeColumn {
		[System.ComponentModel.Description("Account")]
		icAccount,
		[System.ComponentModel.Description("Aging")]
		icAging,
		/// <summary>
		/// Counting from icAccount = 0 and icAging = 1, icAmount is 2 and icAmountDifference is 3.
		/// </summary>
		[System.ComponentModel.Description("Amount")]
		icAmount,
		[System.ComponentModel.Description("AmountDifference")]
		icAmountDifference,
		[System.ComponentModel.Description("AverageCost")]
		icAverageCost,
		[System.ComponentModel.Description("BilledDate")]
		icBilledDate,
		[System.ComponentModel.Description("BillingStatus")]
		icBillingStatus,
		[System.ComponentModel.Description("CalculatedAmount")]
		icCalculatedAmount,
		[System.ComponentModel.Description("Class")]
		icClass,
		[System.ComponentModel.Description("ClearedStatus")]
		icClearedStatus,
		[System.ComponentModel.Description("CostPrice")]
		icCostPrice,
		[System.ComponentModel.Description("Credit")]
		icCredit,
		[System.ComponentModel.Description("Currency")]
		icCurrency,
		[System.ComponentModel.Description("Date")]
		icDate,
		[System.ComponentModel.Description("Debit")]
		icDebit,
		[System.ComponentModel.Description("DeliveryDate")]
		icDeliveryDate,
		[System.ComponentModel.Description("DueDate")]
		icDueDate,
		[System.ComponentModel.Description("EstimateActive")]
		icEstimateActive,
		[System.ComponentModel.Description("ExchangeRate")]
		icExchangeRate,
		[System.ComponentModel.Description("FOB")]
		icFOB,
		[System.ComponentModel.Description("IncomeSubjectToTax")]
		icIncomeSubjectToTax,
		[System.ComponentModel.Description("Invoiced")]
		icInvoiced,
		[System.ComponentModel.Description("Item")]
		icItem,
		[System.ComponentModel.Description("ItemDesc")]
		icItemDesc,
		[System.ComponentModel.Description("LastModifiedBy")]
		icLastModifiedBy,
		[System.ComponentModel.Description("LatestOrPriorState")]
		icLatestOrPriorState,
		[System.ComponentModel.Description("Memo")]
		icMemo,
		[System.ComponentModel.Description("ModifiedTime")]
		icModifiedTime,
		/// <summary>
		/// Names of the form Name… sit together in this sorted block: icName = 28,
		/// icNameAccountNumber = 29, on through icNameZip = 37.
		/// </summary>
		[System.ComponentModel.Description("Name")]
		icName,
		[System.ComponentModel.Description("NameAccountNumber")]
		icNameAccountNumber,
		[System.ComponentModel.Description("NameAddress")]
		icNameAddress,
		[System.ComponentModel.Description("NameCity")]
		icNameCity,
		[System.ComponentModel.Description("NameContact")]
		icNameContact,
		[System.ComponentModel.Description("NameEmail")]
		icNameEmail,
		[System.ComponentModel.Description("NameFax")]
		icNameFax,
		[System.ComponentModel.Description("NamePhone")]
		icNamePhone,
		[System.ComponentModel.Description("NameState")]
		icNameState,
		[System.ComponentModel.Description("NameZip")]
		icNameZip,
		[System.ComponentModel.Description("OpenBalance")]
		icOpenBalance,
		[System.ComponentModel.Description("OriginalAmount")]
		icOriginalAmount,
		[System.ComponentModel.Description("PaidAmount")]
		icPaidAmount,
		[System.ComponentModel.Description("PaidStatus")]
		icPaidStatus,
		[System.ComponentModel.Description("PaidThroughDate")]
		icPaidThroughDate,
		[System.ComponentModel.Description("PaymentMethod")]
		icPaymentMethod,
		[System.ComponentModel.Description("PayrollItem")]
		icPayrollItem,
		[System.ComponentModel.Description("PONumber")]
		icPONumber,
		[System.ComponentModel.Description("PrintStatus")]
		icPrintStatus,
		[System.ComponentModel.Description("ProgressAmount")]
		icProgressAmount,
		[System.ComponentModel.Description("ProgressPercent")]
		icProgressPercent,
		[System.ComponentModel.Description("Quantity")]
		icQuantity,
		[System.ComponentModel.Description("QuantityAvailable")]
		icQuantityAvailable,
		[System.ComponentModel.Description("QuantityOnHand")]
		icQuantityOnHand,
		[System.ComponentModel.Description("QuantityOnSalesOrder")]
		icQuantityOnSalesOrder,
		[System.ComponentModel.Description("ReceivedQuantity")]
		icReceivedQuantity,
		[System.ComponentModel.Description("RefNumber")]
		icRefNumber,
		[System.ComponentModel.Description("RunningBalance")]
		icRunningBalance,
		[System.ComponentModel.Description("SalesRep")]
		icSalesRep,
		[System.ComponentModel.Description("SalesTaxCode")]
		icSalesTaxCode,
		[System.ComponentModel.Description("SerialOrLotNumber")]
		icSerialOrLotNumber,
		[System.ComponentModel.Description("ShipDate")]
		icShipDate,
		[System.ComponentModel.Description("ShipMethod")]
		icShipMethod,
		[System.ComponentModel.Description("SourceName")]
		icSourceName,
		[System.ComponentModel.Description("SplitAccount")]
		icSplitAccount,
		/// <summary>
		/// "SSNOrTaxID" keeps its capitals exactly as in the identifier, since the description is
		/// the identifier text after the ic prefix.
		/// </summary>
		[System.ComponentModel.Description("SSNOrTaxID")]
		icSSNOrTaxID,
		[System.ComponentModel.Description("TaxLine")]
		icTaxLine,
		[System.ComponentModel.Description("TaxTableVersion")]
		icTaxTableVersion,
		[System.ComponentModel.Description("Terms")]
		icTerms,
		[System.ComponentModel.Description("TxnID")]
		icTxnID,
		[System.ComponentModel.Description("TxnNumber")]
		icTxnNumber,
		[System.ComponentModel.Description("TxnType")]
		icTxnType,
		[System.ComponentModel.Description("UnitPrice")]
		icUnitPrice,
		[System.ComponentModel.Description("UserEdit")]
		icUserEdit,
		[System.ComponentModel.Description("ValueOnHand")]
		icValueOnHand,
		[System.ComponentModel.Description("WageBase")]
		icWageBase,
		/// <summary>
		/// This is the last member and has the highest value, 74, because the 75 members are
		/// numbered from 0.
		/// </summary>
		[System.ComponentModel.Description("WageBaseTips")]
		icWageBaseTips
	}

	/// <summary>
	/// Has 12 filters, numbered from itfAllExceptFixedAsset = 0 to itfService = 11.
	/// itfAllExceptFixedAsset sorts first alphabetically, which makes it the default value of an
	/// unassigned field.
	/// </summary>
	public enum ENItemTypeFilter {
		[System.ComponentModel.Description("AllExceptFixedAsset")]
		itfAllExceptFixedAsset,
		[System.ComponentModel.Description("Assembly")]
		itfAssembly,
		[System.ComponentModel.Description("Discount")]
		itfDiscount,
		[System.ComponentModel.Description("FixedAsset")]
		itfFixedAsset,
		[System.ComponentModel.Description("Inventory")]
		itfInventory,
		[System.ComponentModel.Description("InventoryAndAssembly")]
		itfInventoryAndAssembly,
		[System.ComponentModel.Description("NonInventory")]
		itfNonInventory,
		[System.ComponentModel.Description("OtherCharge")]
		itfOtherCharge,
		[System.ComponentModel.Description("Payment")]
		itfPayment,
		[System.ComponentModel.Description("Sales")]
		itfSales,
		[System.ComponentModel.Description("SalesTax")]
		itfSalesTax,
		[System.ComponentModel.Description("Service")]
		itfService
	}

	/// <summary>
	/// The members are sorted alphabetically, so jsNone is 3, not 0. An unassigned field of this
	/// type reads as jsAwarded, not as jsNone.
	/// </summary>
	public enum ENJobStatus {
		[System.ComponentModel.Description("Awarded")]
		jsAwarded,
		[System.ComponentModel.Description("Closed")]
		jsClosed,
		[System.ComponentModel.Description("InProgress")]
		jsInProgress,
		/// <summary>
		/// jsNone = 3. Code that treats 0 as "no status" would get jsAwarded instead.
		/// </summary>
		[System.ComponentModel.Description("None")]
		jsNone,
		[System.ComponentModel.Description("NotAwarded")]
		jsNotAwarded,
		[System.ComponentModel.Description("Pending")]
		jsPending
	}

	/// <summary>
	/// Two members: geMale = 0, which is also the default value, and geFemale = 1.
	/// </summary>
	public enum ENGender {
		[System.ComponentModel.Description("Male")]
		geMale,
		[System.ComponentModel.Description("Female")]
		geFemale
	}

	/// <summary>
	/// exExempt is 0 and exNonExempt is 1. A field that is never set reads as exExempt.
	/// </summary>
	public enum ENExempt {
		[System.ComponentModel.Description("Exempt")]
		exExempt,
		[System.ComponentModel.Description("NonExempt")]
		exNonExempt
	}

	/// <summary>
	/// keYes comes first, so it is 0 and is also the value of an unassigned field. keNo is 1, so
	/// numeric truth conventions do not apply: 0 means Yes here.
	/// </summary>
	public enum ENKeyEmployee {
		[System.ComponentModel.Description("Yes")]
		keYes,
		[System.ComponentModel.Description("No")]
		keNo
	}

	/// <summary>
	/// jltDebit = 0 and jltCredit = 1. The order is Debit then Credit, the same order as the
	/// descriptions.
	/// </summary>
	public enum ENJournalLineType {
		[System.ComponentModel.Description("Debit")]
		jltDebit,
		[System.ComponentModel.Description("Credit")]
		jltCredit
	}

	/// <summary>
	/// Four operations in this order: leoAdd = 0, leoModify = 1, leoDelete = 2 and leoMerge = 3.
	/// The order is not alphabetical, so the numbers depend on this declaration order.
	/// </summary>
	public enum ENListEventOperation {
		[System.ComponentModel.Description("Add")]
		leoAdd,
		[System.ComponentModel.Description("Modify")]
		leoModify,
		[System.ComponentModel.Description("Delete")]
		leoDelete,
		[System.ComponentModel.Description("Merge")]
		leoMerge
	}

	/// <summary>
	/// Three members, vmorClass = 0, vmorCustomer = 1 and vmorItem = 2. The trailing comma after
	/// vmorItem adds no member.
	/// </summary>
	public enum ENVehicleMilesObjectRef {
		[System.ComponentModel.Description("Class")]
		vmorClass,
		[System.ComponentModel.Description("Customer")]
		vmorCustomer,
		[System.ComponentModel.Description("Item")]
		vmorItem,
	}

	/// <summary>
	/// Months are numbered from 0, so fmfyJanuary = 0 and fmfyDecember = 11. Converting to a
	/// calendar month number needs the value plus 1, for example fmfyMarch = 2 becomes month 3.
	/// </summary>
	public enum ENFirstMonthFiscalYear {
		[System.ComponentModel.Description("January")]
		fmfyJanuary,
		[System.ComponentModel.Description("February")]
		fmfyFebruary,
		[System.ComponentModel.Description("March")]
		fmfyMarch,
		[System.ComponentModel.Description("April")]
		fmfyApril,
		[System.ComponentModel.Description("May")]
		fmfyMay,
		[System.ComponentModel.Description("June")]
		fmfyJune,
		[System.ComponentModel.Description("July")]
		fmfyJuly,
		[System.ComponentModel.Description("August")]
		fmfyAugust,
		[System.ComponentModel.Description("September")]
		fmfySeptember,
		[System.ComponentModel.Description("October")]
		fmfyOctober,
		[System.ComponentModel.Description("November")]
		fmfyNovember,
		[System.ComponentModel.Description("December")]
		fmfyDecember
	}

	/// <summary>
	/// Uses the same twelve months in the same order as ENFirstMonthFiscalYear, so a value of one
	/// can be cast to the other through int and keep its month. For example, fmityJuly and fmfyJuly
	/// are both 6.
	/// </summary>
	public enum ENFirstMonthIncomeTaxYear {
		[System.ComponentModel.Description("January")]
		fmityJanuary,
		[System.ComponentModel.Description("February")]
		fmityFebruary,
		[System.ComponentModel.Description("March")]
		fmityMarch,
		[System.ComponentModel.Description("April")]
		fmityApril,
		[System.ComponentModel.Description("May")]
		fmityMay,
		[System.ComponentModel.Description("June")]
		fmityJune,
		[System.ComponentModel.Description("July")]
		fmityJuly,
		[System.ComponentModel.Description("August")]
		fmityAugust,
		[System.ComponentModel.Description("September")]
		fmitySeptember,
		[System.ComponentModel.Description("October")]
		fmityOctober,
		[System.ComponentModel.Description("November")]
		fmityNovember,
		[System.ComponentModel.Description("December")]
		fmityDecember
	}

	/// <summary>
	/// Starts at Monday, so fdowMonday = 0 and fdowSunday = 6. System.DayOfWeek starts at Sunday =
	/// 0, so a direct cast between the two shifts the day. For example, DayOfWeek.Monday is 1,
	/// which casts to fdowTuesday.
	/// </summary>
	public enum ENFirstDayOfWeek {
		[System.ComponentModel.Description("Monday")]
		fdowMonday,
		[System.ComponentModel.Description("Tuesday")]
		fdowTuesday,
		[System.ComponentModel.Description("Wednesday")]
		fdowWednesday,
		[System.ComponentModel.Description("Thursday")]
		fdowThursday,
		[System.ComponentModel.Description("Friday")]
		fdowFriday,
		[System.ComponentModel.Description("Saturday")]
		fdowSaturday,
		/// <summary>
		/// fdowSunday is 6, while DayOfWeek.Sunday is 0.
		/// </summary>
		[System.ComponentModel.Description("Sunday")]
		fdowSunday
	}

	/// <summary>
	/// Has a single member, tftReportPDF = 0, which is also the default value.
	/// </summary>
	public enum ENTxnFileType {
		[System.ComponentModel.Description("ReportPDF")]
		tftReportPDF
	}

	#endregion Intuit QBFCLibrary.dll Enumerations

	#region QBFCNet13 Enumerations
	/// <summary>
	/// Lists the same six descriptions in the same order as ENListDisplayModType and
	/// ENListDataExtType: Account = 0, Customer = 1, Employee = 2, Item = 3, OtherName = 4 and
	/// Vendor = 5. Because of this, an int cast from one of these enums to another keeps the list
	/// kind, but only as long as the three stay in step.
	/// </summary>
	public enum ENListDisplayAddType {
		[System.ComponentModel.Description("Account")]
		ldatAccount,
		[System.ComponentModel.Description("Customer")]
		ldatCustomer,
		[System.ComponentModel.Description("Employee")]
		ldatEmployee,
		[System.ComponentModel.Description("Item")]
		ldatItem,
		[System.ComponentModel.Description("OtherName")]
		ldatOtherName,
		[System.ComponentModel.Description("Vendor")]
		ldatVendor
	}

	/// <summary>
	/// Uses the same six-member order as ENListDisplayAddType, so ldmtVendor and ldatVendor are
	/// both 5.
	/// </summary>
	public enum ENListDisplayModType {
		[System.ComponentModel.Description("Account")]
		ldmtAccount,
		[System.ComponentModel.Description("Customer")]
		ldmtCustomer,
		[System.ComponentModel.Description("Employee")]
		ldmtEmployee,
		[System.ComponentModel.Description("Item")]
		ldmtItem,
		[System.ComponentModel.Description("OtherName")]
		ldmtOtherName,
		[System.ComponentModel.Description("Vendor")]
		ldmtVendor
	}

	/// <summary>
	/// The descriptions are all capitals, "AMTTYPE" and "QUANTYPE", exactly as the identifiers
	/// after the lt prefix. ltAMTTYPE = 0 and ltQUANTYPE = 1.
	/// </summary>
	public enum ENLinkType {
		[System.ComponentModel.Description("AMTTYPE")]
		ltAMTTYPE,
		[System.ComponentModel.Description("QUANTYPE")]
		ltQUANTYPE
	}

	/// <summary>
	/// Has 30 list kinds in alphabetical order, from letAccount = 0 to letVendorType = 29. This set
	/// and its order differ from ENListDelType and ENListMergeType, so an int cast between them
	/// changes the kind. For example, letClass is 1 while ldtClass is 2.
	/// </summary>
	public enum ENListEventType {
		[System.ComponentModel.Description("Account")]
		letAccount,
		[System.ComponentModel.Description("Class")]
		letClass,
		[System.ComponentModel.Description("Customer")]
		letCustomer,
		[System.ComponentModel.Description("CustomerMsg")]
		letCustomerMsg,
		[System.ComponentModel.Description("CustomerType")]
		letCustomerType,
		[System.ComponentModel.Description("DateDrivenTerms")]
		letDateDrivenTerms,
		[System.ComponentModel.Description("Employee")]
		letEmployee,
		[System.ComponentModel.Description("ItemDiscount")]
		letItemDiscount,
		[System.ComponentModel.Description("ItemFixedAsset")]
		letItemFixedAsset,
		[System.ComponentModel.Description("ItemGroup")]
		letItemGroup,
		[System.ComponentModel.Description("ItemInventory")]
		letItemInventory,
		[System.ComponentModel.Description("ItemInventoryAssembly")]
		letItemInventoryAssembly,
		[System.ComponentModel.Description("ItemNonInventory")]
		letItemNonInventory,
		[System.ComponentModel.Description("ItemOtherCharge")]
		letItemOtherCharge,
		[System.ComponentModel.Description("ItemPayment")]
		letItemPayment,
		[System.ComponentModel.Description("ItemSalesTax")]
		letItemSalesTax,
		[System.ComponentModel.Description("ItemSalesTaxGroup")]
		letItemSalesTaxGroup,
		[System.ComponentModel.Description("ItemService")]
		letItemService,
		[System.ComponentModel.Description("ItemSubtotal")]
		letItemSubtotal,
		[System.ComponentModel.Description("JobType")]
		letJobType,
		[System.ComponentModel.Description("OtherName")]
		letOtherName,
		[System.ComponentModel.Description("PaymentMethod")]
		letPaymentMethod,
		[System.ComponentModel.Description("PriceLevel")]
		letPriceLevel,
		[System.ComponentModel.Description("SalesRep")]
		letSalesRep,
		[System.ComponentModel.Description("SalesTaxCode")]
		letSalesTaxCode,
		[System.ComponentModel.Description("ShipMethod")]
		letShipMethod,
		[System.ComponentModel.Description("StandardTerms")]
		letStandardTerms,
		[System.ComponentModel.Description("ToDo")]
		letToDo,
		[System.ComponentModel.Description("Vendor")]
		letVendor,
		[System.ComponentModel.Description("VendorType")]
		letVendorType
	}

	/// <summary>
	/// Has 38 list kinds, numbered from ldtAccount = 0 to ldtWorkersCompCode = 37. This enum
	/// includes entries that ENListEventType lacks, such as BillingRate, Currency, InventorySite
	/// and the payroll items, so matching members usually have different numbers in the two enums.
	/// </summary>
	public enum ENListDelType {
		[System.ComponentModel.Description("Account")]
		ldtAccount,
		[System.ComponentModel.Description("BillingRate")]
		ldtBillingRate,
		/// <summary>
		/// ldtClass is 2 because ldtBillingRate sits before it. In ENListEventType, Class is 1 and
		/// in ENListMergeType it is also 1.
		/// </summary>
		[System.ComponentModel.Description("Class")]
		ldtClass,
		[System.ComponentModel.Description("Currency")]
		ldtCurrency,
		[System.ComponentModel.Description("Customer")]
		ldtCustomer,
		[System.ComponentModel.Description("CustomerMsg")]
		ldtCustomerMsg,
		[System.ComponentModel.Description("CustomerType")]
		ldtCustomerType,
		[System.ComponentModel.Description("DateDrivenTerms")]
		ldtDateDrivenTerms,
		[System.ComponentModel.Description("Employee")]
		ldtEmployee,
		[System.ComponentModel.Description("InventorySite")]
		ldtInventorySite,
		[System.ComponentModel.Description("ItemDiscount")]
		ldtItemDiscount,
		[System.ComponentModel.Description("ItemFixedAsset")]
		ldtItemFixedAsset,
		[System.ComponentModel.Description("ItemGroup")]
		ldtItemGroup,
		[System.ComponentModel.Description("ItemInventory")]
		ldtItemInventory,
		[System.ComponentModel.Description("ItemInventoryAssembly")]
		ldtItemInventoryAssembly,
		[System.ComponentModel.Description("ItemNonInventory")]
		ldtItemNonInventory,
		[System.ComponentModel.Description("ItemOtherCharge")]
		ldtItemOtherCharge,
		[System.ComponentModel.Description("ItemPayment")]
		ldtItemPayment,
		[System.ComponentModel.Description("ItemSalesTax")]
		ldtItemSalesTax,
		[System.ComponentModel.Description("ItemSalesTaxGroup")]
		ldtItemSalesTaxGroup,
		[System.ComponentModel.Description("ItemService")]
		ldtItemService,
		[System.ComponentModel.Description("ItemSubtotal")]
		ldtItemSubtotal,
		[System.ComponentModel.Description("JobType")]
		ldtJobType,
		[System.ComponentModel.Description("OtherName")]
		ldtOtherName,
		[System.ComponentModel.Description("PaymentMethod")]
		ldtPaymentMethod,
		[System.ComponentModel.Description("PayrollItemNonWage")]
		ldtPayrollItemNonWage,
		[System.ComponentModel.Description("PayrollItemWage")]
		ldtPayrollItemWage,
		[System.ComponentModel.Description("PriceLevel")]
		ldtPriceLevel,
		[System.ComponentModel.Description("SalesRep")]
		ldtSalesRep,
		[System.ComponentModel.Description("SalesTaxCode")]
		ldtSalesTaxCode,
		[System.ComponentModel.Description("ShipMethod")]
		ldtShipMethod,
		[System.ComponentModel.Description("StandardTerms")]
		ldtStandardTerms,
		[System.ComponentModel.Description("ToDo")]
		ldtToDo,
		[System.ComponentModel.Description("UnitOfMeasureSet")]
		ldtUnitOfMeasureSet,
		[System.ComponentModel.Description("Vehicle")]
		ldtVehicle,
		[System.ComponentModel.Description("Vendor")]
		ldtVendor,
		[System.ComponentModel.Description("VendorType")]
		ldtVendorType,
		[System.ComponentModel.Description("WorkersCompCode")]
		ldtWorkersCompCode
	}

	/// <summary>
	/// Has 14 members, from lmtAccount = 0 to lmtVendor = 13. It is a shorter list than
	/// ENListDelType, so, for example, lmtCustomer is 2 while ldtCustomer is 4.
	/// </summary>
	public enum ENListMergeType {
		[System.ComponentModel.Description("Account")]
		lmtAccount,
		[System.ComponentModel.Description("Class")]
		lmtClass,
		[System.ComponentModel.Description("Customer")]
		lmtCustomer,
		[System.ComponentModel.Description("ItemDiscount")]
		lmtItemDiscount,
		[System.ComponentModel.Description("ItemGroup")]
		lmtItemGroup,
		[System.ComponentModel.Description("ItemInventory")]
		lmtItemInventory,
		[System.ComponentModel.Description("ItemNonInventory")]
		lmtItemNonInventory,
		[System.ComponentModel.Description("ItemOtherCharge")]
		lmtItemOtherCharge,
		[System.ComponentModel.Description("ItemPayment")]
		lmtItemPayment,
		[System.ComponentModel.Description("ItemSalesTax")]
		lmtItemSalesTax,
		[System.ComponentModel.Description("ItemSalesTaxGroup")]
		lmtItemSalesTaxGroup,
		[System.ComponentModel.Description("ItemService")]
		lmtItemService,
		[System.ComponentModel.Description("ItemSubtotal")]
		lmtItemSubtotal,
		[System.ComponentModel.Description("Vendor")]
		lmtVendor
	}

	/// <summary>
	/// Follows the same six-member order as the display add and modify enums: ldetAccount = 0
	/// through ldetVendor = 5.
	/// </summary>
	public enum ENListDataExtType {
		[System.ComponentModel.Description("Account")]
		ldetAccount,
		[System.ComponentModel.Description("Customer")]
		ldetCustomer,
		[System.ComponentModel.Description("Employee")]
		ldetEmployee,
		[System.ComponentModel.Description("Item")]
		ldetItem,
		[System.ComponentModel.Description("OtherName")]
		ldetOtherName,
		[System.ComponentModel.Description("Vendor")]
		ldetVendor
	}

	/// <summary>
	/// Eight line kinds sorted alphabetically, from ltECPurchases = 0 to ltTotal = 7. The lt prefix
	/// is shared with ENLinkType, so the enum type name is what tells ltSales apart from ltAMTTYPE.
	/// </summary>
	public enum ENLineType {
		[System.ComponentModel.Description("ECPurchases")]
		ltECPurchases,
		[System.ComponentModel.Description("ECSales")]
		ltECSales,
		[System.ComponentModel.Description("Purchases")]
		ltPurchases,
		[System.ComponentModel.Description("Sales")]
		ltSales,
		[System.ComponentModel.Description("SubTotal")]
		ltSubTotal,
		[System.ComponentModel.Description("TaxOnPurchases")]
		ltTaxOnPurchases,
		[System.ComponentModel.Description("TaxOnSales")]
		ltTaxOnSales,
		[System.ComponentModel.Description("Total")]
		ltTotal
	}

	/// <summary>
	/// Has 34 detail report types numbered from 0. The list is mostly alphabetical but not
	/// entirely, so a member's number depends on where it is declared. For example,
	/// gdrtUnpaidBillsDetail = 31 comes before gdrtUnbilledCostsByJob = 32.
	/// </summary>
	public enum ENGeneralDetailReportType {
		/// <summary>
		/// A C# identifier cannot start with a digit, so the member is named gdrt1099Detail. Its
		/// description "1099Detail" is the only form of this name that begins with the digit.
		/// </summary>
		[System.ComponentModel.Description("1099Detail")]
		gdrt1099Detail,
		[System.ComponentModel.Description("AuditTrail")]
		gdrtAuditTrail,
		[System.ComponentModel.Description("BalanceSheetDetail")]
		gdrtBalanceSheetDetail,
		[System.ComponentModel.Description("CheckDetail")]
		gdrtCheckDetail,
		[System.ComponentModel.Description("CustomerBalanceDetail")]
		gdrtCustomerBalanceDetail,
		[System.ComponentModel.Description("DepositDetail")]
		gdrtDepositDetail,
		[System.ComponentModel.Description("EstimatesByJob")]
		gdrtEstimatesByJob,
		[System.ComponentModel.Description("ExpenseByVendorDetail")]
		gdrtExpenseByVendorDetail,
		[System.ComponentModel.Description("GeneralLedger")]
		gdrtGeneralLedger,
		[System.ComponentModel.Description("IncomeByCustomerDetail")]
		gdrtIncomeByCustomerDetail,
		[System.ComponentModel.Description("IncomeTaxDetail")]
		gdrtIncomeTaxDetail,
		[System.ComponentModel.Description("InventoryValuationDetail")]
		gdrtInventoryValuationDetail,
		[System.ComponentModel.Description("JobProgressInvoicesVsEstimates")]
		gdrtJobProgressInvoicesVsEstimates,
		[System.ComponentModel.Description("Journal")]
		gdrtJournal,
		[System.ComponentModel.Description("MissingChecks")]
		gdrtMissingChecks,
		[System.ComponentModel.Description("OpenInvoices")]
		gdrtOpenInvoices,
		[System.ComponentModel.Description("OpenPOs")]
		gdrtOpenPOs,
		[System.ComponentModel.Description("OpenPOsByJob")]
		gdrtOpenPOsByJob,
		[System.ComponentModel.Description("OpenSalesOrderByCustomer")]
		gdrtOpenSalesOrderByCustomer,
		[System.ComponentModel.Description("OpenSalesOrderByItem")]
		gdrtOpenSalesOrderByItem,
		[System.ComponentModel.Description("PendingSales")]
		gdrtPendingSales,
		[System.ComponentModel.Description("ProfitAndLossDetail")]
		gdrtProfitAndLossDetail,
		[System.ComponentModel.Description("PurchaseByItemDetail")]
		gdrtPurchaseByItemDetail,
		[System.ComponentModel.Description("PurchaseByVendorDetail")]
		gdrtPurchaseByVendorDetail,
		[System.ComponentModel.Description("SalesByCustomerDetail")]
		gdrtSalesByCustomerDetail,
		[System.ComponentModel.Description("SalesByItemDetail")]
		gdrtSalesByItemDetail,
		[System.ComponentModel.Description("SalesByRepDetail")]
		gdrtSalesByRepDetail,
		[System.ComponentModel.Description("TxnDetailByAccount")]
		gdrtTxnDetailByAccount,
		[System.ComponentModel.Description("TxnListByCustomer")]
		gdrtTxnListByCustomer,
		[System.ComponentModel.Description("TxnListByDate")]
		gdrtTxnListByDate,
		[System.ComponentModel.Description("TxnListByVendor")]
		gdrtTxnListByVendor,
		/// <summary>
		/// gdrtUnpaidBillsDetail is 31 and gdrtUnbilledCostsByJob is 32, even though "Unbilled"
		/// sorts first alphabetically. Reordering them to sort alphabetically would swap their
		/// numbers.
		/// </summary>
		[System.ComponentModel.Description("UnpaidBillsDetail")]
		gdrtUnpaidBillsDetail,
		[System.ComponentModel.Description("UnbilledCostsByJob")]
		gdrtUnbilledCostsByJob,
		[System.ComponentModel.Description("VendorBalanceDetail")]
		gdrtVendorBalanceDetail
	}

	/// <summary>
	/// Has 29 summary report types numbered from 0, gsrtBalanceSheetByClass = 0 through
	/// gsrtVendorBalanceSummary = 28. As with the detail reports, the numbers follow declaration
	/// order and not a strict alphabetical sort.
	/// </summary>
	public enum ENGeneralSummaryReportType {
		[System.ComponentModel.Description("BalanceSheetByClass")]
		gsrtBalanceSheetByClass,
		[System.ComponentModel.Description("BalanceSheetPrevYearComp")]
		gsrtBalanceSheetPrevYearComp,
		[System.ComponentModel.Description("BalanceSheetStandard")]
		gsrtBalanceSheetStandard,
		[System.ComponentModel.Description("BalanceSheetSummary")]
		gsrtBalanceSheetSummary,
		[System.ComponentModel.Description("CustomerBalanceSummary")]
		gsrtCustomerBalanceSummary,
		[System.ComponentModel.Description("ExpenseByVendorSummary")]
		gsrtExpenseByVendorSummary,
		[System.ComponentModel.Description("IncomeByCustomerSummary")]
		gsrtIncomeByCustomerSummary,
		[System.ComponentModel.Description("InventoryStockStatusByItem")]
		gsrtInventoryStockStatusByItem,
		/// <summary>
		/// gsrtInventoryStockStatusByVendor is 8 and gsrtIncomeTaxSummary is 9, even though
		/// "IncomeTax" sorts before "InventoryStock" alphabetically.
		/// </summary>
		[System.ComponentModel.Description("InventoryStockStatusByVendor")]
		gsrtInventoryStockStatusByVendor,
		[System.ComponentModel.Description("IncomeTaxSummary")]
		gsrtIncomeTaxSummary,
		[System.ComponentModel.Description("InventoryValuationSummary")]
		gsrtInventoryValuationSummary,
		[System.ComponentModel.Description("InventoryValuationSummaryBySite")]
		gsrtInventoryValuationSummaryBySite,
		[System.ComponentModel.Description("LotNumberInStockBySite")]
		gsrtLotNumberInStockBySite,
		[System.ComponentModel.Description("PhysicalInventoryWorksheet")]
		gsrtPhysicalInventoryWorksheet,
		[System.ComponentModel.Description("ProfitAndLossByClass")]
		gsrtProfitAndLossByClass,
		[System.ComponentModel.Description("ProfitAndLossByJob")]
		gsrtProfitAndLossByJob,
		[System.ComponentModel.Description("ProfitAndLossPrevYearComp")]
		gsrtProfitAndLossPrevYearComp,
		[System.ComponentModel.Description("ProfitAndLossStandard")]
		gsrtProfitAndLossStandard,
		[System.ComponentModel.Description("ProfitAndLossYTDComp")]
		gsrtProfitAndLossYTDComp,
		[System.ComponentModel.Description("PurchaseByItemSummary")]
		gsrtPurchaseByItemSummary,
		[System.ComponentModel.Description("PurchaseByVendorSummary")]
		gsrtPurchaseByVendorSummary,
		[System.ComponentModel.Description("SalesByCustomerSummary")]
		gsrtSalesByCustomerSummary,
		[System.ComponentModel.Description("SalesByItemSummary")]
		gsrtSalesByItemSummary,
		[System.ComponentModel.Description("SalesByRepSummary")]
		gsrtSalesByRepSummary,
		[System.ComponentModel.Description("SalesTaxLiability")]
		gsrtSalesTaxLiability,
		[System.ComponentModel.Description("SalesTaxRevenueSummary")]
		gsrtSalesTaxRevenueSummary,
		[System.ComponentModel.Description("SerialNumberInStockBySite")]
		gsrtSerialNumberInStockBySite,
		[System.ComponentModel.Description("TrialBalance")]
		gsrtTrialBalance,
		[System.ComponentModel.Description("VendorBalanceSummary")]
		gsrtVendorBalanceSummary
	}

	/// <summary>
	/// The named report members are numbered from jrtItemEstimatesVsActuals = 0, so
	/// jrtItemProfitability is 1 and jrtJobProfitabilitySummary is 5. Their descriptions repeat the
	/// identifiers without the jrt prefix.
	/// </summary>
	public enum ENJobReportType {
		[System.ComponentModel.Description("ItemEstimatesVsActuals")]
		jrtItemEstimatesVsActuals,
		[System.ComponentModel.Description("ItemProfitability")]
		jrtItemProfitability,
		[System.ComponentModel.Description("JobEstimatesVsActualsDetail")]
		jrtJobEstimatesVsActualsDetail,
		[System.ComponentModel.Description("JobEstimatesVsActualsSummary")]
		jrtJobEstimatesVsActualsSummary,
		[System.ComponentModel.Description("JobProfitabilityDetail")]
		jrtJobProfitabilityDetail,
		[System.ComponentModel.Description("JobProfitabilitySummary")]
		jrtJobProfitabilitySummary,
		[System.ComponentModel.Description("")]
		jrt
	}

	#endregion QBFCNet13 Enumerations
}
