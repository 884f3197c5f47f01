using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Enums
	/// <summary>
	/// Each member's Description text is the string form of its value, so renaming a member keeps
	/// that text, while editing the Description changes it. The explicit numbers fix the integer
	/// values, so members can be moved or added without renumbering the others.
	/// </summary>
	public enum ENTxnVoidType : int
	{
		/// <summary>
		/// Values begin at 0. The default of an uninitialised field of this enum is therefore the
		/// refund kind, not a "none" value.
		/// </summary>
		[System.ComponentModel.Description("ARRefundCreditCard")]
		tvtARRefundCreditCard = 0,
		[System.ComponentModel.Description("Bill")]
		tvtBill = 1,
		[System.ComponentModel.Description("BillPaymentCheck")]
		tvtBillPaymentCheck = 2,
		[System.ComponentModel.Description("BillPaymentCreditCard")]
		tvtBillPaymentCreditCard = 3,
		[System.ComponentModel.Description("Charge")]
		tvtCharge = 4,
		[System.ComponentModel.Description("Check")]
		tvtCheck = 5,
		[System.ComponentModel.Description("CreditCardCharge")]
		tvtCreditCardCharge = 6,
		[System.ComponentModel.Description("CreditCardCredit")]
		tvtCreditCardCredit = 7,
		[System.ComponentModel.Description("CreditMemo")]
		tvtCreditMemo = 8,
		[System.ComponentModel.Description("Deposit")]
		tvtDeposit = 9,
		[System.ComponentModel.Description("InventoryAdjustment")]
		tvtInventoryAdjustment = 10,
		[System.ComponentModel.Description("Invoice")]
		tvtInvoice = 11,
		[System.ComponentModel.Description("ItemReceipt")]
		tvtItemReceipt = 12,
		[System.ComponentModel.Description("JournalEntry")]
		tvtJournalEntry = 13,
		[System.ComponentModel.Description("SalesReceipt")]
		tvtSalesReceipt = 14,
		[System.ComponentModel.Description("VendorCredit")]
		tvtVendorCredit = 15,
	}
	/// <summary>
	/// The Description strings are what tell these activity kinds apart. Keep them exactly as
	/// written when adding members.
	/// </summary>
	public enum ENType : int
	{
		[System.ComponentModel.Description("Task")]
		tyTask = 0,
		[System.ComponentModel.Description("Call")]
		tyCall = 1,
		[System.ComponentModel.Description("Fax")]
		tyFax = 2,
		[System.ComponentModel.Description("Email")]
		tyEmail = 3,
		[System.ComponentModel.Description("Meeting")]
		tyMeeting = 4,
		[System.ComponentModel.Description("Appointment")]
		tyAppointment = 5,
	}
	/// <summary>
	/// Yes is 0 and No is 1. Code that casts a bool to this enum, or to ENUSVeteran, gets the
	/// opposite meaning.
	/// </summary>
	public enum ENUSCitizen : int
	{
		[System.ComponentModel.Description("Yes")]
		uscYes = 0,
		[System.ComponentModel.Description("No")]
		uscNo = 1,
	}
	public enum ENUSVeteran : int
	{
		[System.ComponentModel.Description("Yes")]
		usvYes = 0,
		[System.ComponentModel.Description("No")]
		usvNo = 1,
	}
	/// <summary>
	/// Required is 0, so a field of this type that is never assigned reads as Required.
	/// </summary>
	public enum ENUnattendedModePrefType : int
	{
		[System.ComponentModel.Description("Required")]
		umptRequired = 0,
		[System.ComponentModel.Description("Optional")]
		umptOptional = 1,
	}
	public enum ENUnitOfMeasureType : int
	{
		[System.ComponentModel.Description("Area")]
		uomtArea = 0,
		[System.ComponentModel.Description("Count")]
		uomtCount = 1,
		[System.ComponentModel.Description("Length")]
		uomtLength = 2,
		[System.ComponentModel.Description("Other")]
		uomtOther = 3,
		[System.ComponentModel.Description("Time")]
		uomtTime = 4,
		[System.ComponentModel.Description("Volume")]
		uomtVolume = 5,
		[System.ComponentModel.Description("Weight")]
		uomtWeight = 6,
	}
	public enum ENUnitUsedFor : int
	{
		[System.ComponentModel.Description("Purchase")]
		uufPurchase = 0,
		[System.ComponentModel.Description("Sales")]
		uufSales = 1,
		[System.ComponentModel.Description("Shipping")]
		uufShipping = 2,
	}
	/// <summary>
	/// NotSet is 0, so the default value of a field of this type means "not chosen". The other two
	/// members are the real choices.
	/// </summary>
	public enum ENUseTimeDataToCreatePaychecks : int
	{
		[System.ComponentModel.Description("NotSet")]
		utdtcpNotSet = 0,
		[System.ComponentModel.Description("UseTimeData")]
		utdtcpUseTimeData = 1,
		[System.ComponentModel.Description("DoNotUseTimeData")]
		utdtcpDoNotUseTimeData = 2,
	}
	/// <summary>
	/// This enum and ENVisibleIfNot list the same conditions with the same numbers and Description
	/// strings. Only the member prefix differs, so an addition to one belongs in the other with the
	/// same number.
	/// </summary>
	public enum ENVisibleIf : int
	{
		[System.ComponentModel.Description("AccountantCopyExists")]
		viAccountantCopyExists = 0,
		[System.ComponentModel.Description("AssemblyItemsEnabled")]
		viAssemblyItemsEnabled = 1,
		[System.ComponentModel.Description("ClassesEnabled")]
		viClassesEnabled = 2,
		[System.ComponentModel.Description("EstimatesEnabled")]
		viEstimatesEnabled = 3,
		[System.ComponentModel.Description("HasCustomers")]
		viHasCustomers = 4,
		[System.ComponentModel.Description("HasVendors")]
		viHasVendors = 5,
		[System.ComponentModel.Description("InventoryEnabled")]
		viInventoryEnabled = 6,
		[System.ComponentModel.Description("IsAccountantCopy")]
		viIsAccountantCopy = 7,
		[System.ComponentModel.Description("MultiUserMode")]
		viMultiUserMode = 8,
		[System.ComponentModel.Description("PayrollEnabled")]
		viPayrollEnabled = 9,
		[System.ComponentModel.Description("PriceLevelsEnabled")]
		viPriceLevelsEnabled = 10,
		[System.ComponentModel.Description("SalesOrdersEnabled")]
		viSalesOrdersEnabled = 11,
		[System.ComponentModel.Description("SalesTaxEnabled")]
		viSalesTaxEnabled = 12,
		[System.ComponentModel.Description("TimeTrackingEnabled")]
		viTimeTrackingEnabled = 13,
	}
	/// <summary>
	/// This enum mirrors ENVisibleIf member for member. Code that converts between the two by
	/// integer value stays correct only while both lists keep the same order and numbers.
	/// </summary>
	public enum ENVisibleIfNot : int
	{
		[System.ComponentModel.Description("AccountantCopyExists")]
		vinAccountantCopyExists = 0,
		[System.ComponentModel.Description("AssemblyItemsEnabled")]
		vinAssemblyItemsEnabled = 1,
		[System.ComponentModel.Description("ClassesEnabled")]
		vinClassesEnabled = 2,
		[System.ComponentModel.Description("EstimatesEnabled")]
		vinEstimatesEnabled = 3,
		[System.ComponentModel.Description("HasCustomers")]
		vinHasCustomers = 4,
		[System.ComponentModel.Description("HasVendors")]
		vinHasVendors = 5,
		[System.ComponentModel.Description("InventoryEnabled")]
		vinInventoryEnabled = 6,
		[System.ComponentModel.Description("IsAccountantCopy")]
		vinIsAccountantCopy = 7,
		[System.ComponentModel.Description("MultiUserMode")]
		vinMultiUserMode = 8,
		[System.ComponentModel.Description("PayrollEnabled")]
		vinPayrollEnabled = 9,
		[System.ComponentModel.Description("PriceLevelsEnabled")]
		vinPriceLevelsEnabled = 10,
		[System.ComponentModel.Description("SalesOrdersEnabled")]
		vinSalesOrdersEnabled = 11,
		[System.ComponentModel.Description("SalesTaxEnabled")]
		vinSalesTaxEnabled = 12,
		[System.ComponentModel.Description("TimeTrackingEnabled")]
		vinTimeTrackingEnabled = 13,
	}
	public enum ENWageType : int
	{
		[System.ComponentModel.Description("Bonus")]
		wtBonus = 0,
		[System.ComponentModel.Description("Commission")]
		wtCommission = 1,
		[System.ComponentModel.Description("HourlyOvertime")]
		wtHourlyOvertime = 2,
		[System.ComponentModel.Description("HourlyRegular")]
		wtHourlyRegular = 3,
		[System.ComponentModel.Description("HourlySick")]
		wtHourlySick = 4,
		[System.ComponentModel.Description("HourlyVacation")]
		wtHourlyVacation = 5,
		[System.ComponentModel.Description("SalaryRegular")]
		wtSalaryRegular = 6,
		[System.ComponentModel.Description("SalarySick")]
		wtSalarySick = 7,
		[System.ComponentModel.Description("SalaryVacation")]
		wtSalaryVacation = 8,
	}
	/// <summary>
	/// The Description strings are upper case, unlike the Pascal-case text in the other enums. Keep
	/// them exactly as written.
	/// </summary>
	public enum ENdataType : int
	{
		[System.ComponentModel.Description("IDTYPE")]
		dtIDTYPE = 0,
		[System.ComponentModel.Description("GUIDTYPE")]
		dtGUIDTYPE = 1,
		[System.ComponentModel.Description("STRTYPE")]
		dtSTRTYPE = 2,
		[System.ComponentModel.Description("BOOLTYPE")]
		dtBOOLTYPE = 3,
		[System.ComponentModel.Description("DATETYPE")]
		dtDATETYPE = 4,
		[System.ComponentModel.Description("DATETIMETYPE")]
		dtDATETIMETYPE = 5,
		[System.ComponentModel.Description("TIMEINTERVALTYPE")]
		dtTIMEINTERVALTYPE = 6,
		[System.ComponentModel.Description("AMTTYPE")]
		dtAMTTYPE = 7,
		[System.ComponentModel.Description("PRICETYPE")]
		dtPRICETYPE = 8,
		[System.ComponentModel.Description("QUANTYPE")]
		dtQUANTYPE = 9,
		[System.ComponentModel.Description("PERCENTTYPE")]
		dtPERCENTTYPE = 10,
		[System.ComponentModel.Description("ENUMTYPE")]
		dtENUMTYPE = 11,
		[System.ComponentModel.Description("INTTYPE")]
		dtINTTYPE = 12,
	}
	/// <summary>
	/// Start is 0, so a field of this type that is never assigned reads as Start.
	/// </summary>
	public enum ENiterator : int
	{
		[System.ComponentModel.Description("Start")]
		itStart = 0,
		[System.ComponentModel.Description("Continue")]
		itContinue = 1,
		[System.ComponentModel.Description("Stop")]
		itStop = 2,
	}
	/// <summary>
	/// NoMetaData is 0, so a field of this type that is never assigned asks for response data
	/// without metadata.
	/// </summary>
	public enum ENmetaData : int
	{
		[System.ComponentModel.Description("NoMetaData")]
		mdNoMetaData = 0,
		[System.ComponentModel.Description("MetaDataOnly")]
		mdMetaDataOnly = 1,
		[System.ComponentModel.Description("MetaDataAndResponseData")]
		mdMetaDataAndResponseData = 2,
	}
	/// <summary>
	/// These Description strings begin with a lower-case letter, unlike most of the other enums.
	/// Member names copy that text after the "rt" prefix.
	/// </summary>
	public enum ENrowType : int
	{
		[System.ComponentModel.Description("account")]
		rtaccount = 0,
		[System.ComponentModel.Description("class")]
		rtclass = 1,
		[System.ComponentModel.Description("customer")]
		rtcustomer = 2,
		[System.ComponentModel.Description("customerMessage")]
		rtcustomerMessage = 3,
		[System.ComponentModel.Description("customerType")]
		rtcustomerType = 4,
		[System.ComponentModel.Description("employee")]
		rtemployee = 5,
		[System.ComponentModel.Description("item")]
		rtitem = 6,
		[System.ComponentModel.Description("jobType")]
		rtjobType = 7,
		[System.ComponentModel.Description("label")]
		rtlabel = 8,
		[System.ComponentModel.Description("memorizedTxn")]
		rtmemorizedTxn = 9,
		[System.ComponentModel.Description("memorizedReport")]
		rtmemorizedReport = 10,
		[System.ComponentModel.Description("name")]
		rtname = 11,
		[System.ComponentModel.Description("otherName")]
		rtotherName = 12,
		[System.ComponentModel.Description("paymentMethod")]
		rtpaymentMethod = 13,
		[System.ComponentModel.Description("payrollItem")]
		rtpayrollItem = 14,
		[System.ComponentModel.Description("salesRep")]
		rtsalesRep = 15,
		[System.ComponentModel.Description("salesTaxCode")]
		rtsalesTaxCode = 16,
		[System.ComponentModel.Description("shipMethod")]
		rtshipMethod = 17,
		[System.ComponentModel.Description("state")]
		rtstate = 18,
		[System.ComponentModel.Description("style")]
		rtstyle = 19,
		[System.ComponentModel.Description("terms")]
		rtterms = 20,
		[System.ComponentModel.Description("toDo")]
		rttoDo = 21,
		[System.ComponentModel.Description("vendor")]
		rtvendor = 22,
		[System.ComponentModel.Description("vendorType")]
		rtvendorType = 23,
	}
	#endregion Enums

	#region Complex Types
	/// <summary>
	/// Fields for adding a credit card refund. CustomerRef, CreditCardTxnInfo and defMacro are
	/// marked Required, and the rest may be left out.
	/// </summary>
	public interface IARRefundCreditCardAdd : IQBBase
	{
		///<summary>Required
		///Maximum Length = 31</summary>
		IQBStringType defMacro { get; }
		///<summary>Required</summary>
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef RefundFromAccountRef { get; }
		IQBBaseRef ARAccountRef { get; }
		IQBDateType TxnDate { get; }
		///<summary>Maximum Length = 11</summary>
		IQBStringType RefNumber { get; }
		IAddress Address { get; }
		IQBBaseRef PaymentMethodRef { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Memo { get; }
		///<summary>Required</summary>
		ICreditCardTxnInfo CreditCardTxnInfo { get; }
		/// <summary>
		/// The exchange rate is a float type, while amounts use the amount type. Keep the two kinds
		/// of value separate.
		/// </summary>
		IQBFloatType ExchangeRate { get; }
		IQBGUIDType ExternalGUID { get; }
		/// <summary>
		/// This holds the transactions the refund is applied to. It is a list, so one refund can
		/// cover several of them.
		/// </summary>
		IRefundAppliedToTxnAddList RefundAppliedToTxnAddList { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
#if QBFC_REPEAT // repeat of the interfaces in IARRefundCreditCard*.cs (fuller): left out of the build
	/// <summary>
	/// Besides the created refund, the add response exposes ErrorRecovery. The query response shown
	/// below does not.
	/// </summary>
	public interface IARRefundCreditCardAddRs : IResponse
	{
		IARRefundCreditCardRet ARRefundCreditCardRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IARRefundCreditCardFilter : IQBBase
	{
		IQBIntType MaxReturned { get; }
		IORDateRangeFilter ORDateRangeFilter { get; }
		IEntityFilter EntityFilter { get; }
		IAccountFilter AccountFilter { get; }
		IORRefNumberFilter ORRefNumberFilter { get; }
		ICurrencyFilter CurrencyFilter { get; }
	}
	/// <summary>
	/// Inheriting IIteratorRq lets this query be read in pages, unlike IAccountQuery, which
	/// inherits only IQBBase.
	/// </summary>
	public interface IARRefundCreditCardQuery : IIteratorRq, IQBBase
	{
		/// <summary>
		/// The OR prefix marks a choice between alternative ways to select refunds, held in one
		/// property.
		/// </summary>
		IORARRefundCreditCardQuery ORARRefundCreditCardQuery { get; }
		IQBBoolType IncludeLineItems { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
	public interface IARRefundCreditCardQueryRs : IResponse
	{
		IARRefundCreditCardRetList ARRefundCreditCardRetList { get; }
	}
#endif
	/// <summary>
	/// Returned refunds carry both TotalAmount and TotalAmountInHomeCurrency. ExchangeRate sits
	/// between the two, and both totals are read-only values from the response.
	/// </summary>
	public interface IARRefundCreditCardRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		/// <summary>
		/// Requests that change a transaction ask for the EditSequence together with its ID, as
		/// IBillMod and IBillPaymentCheckMod show. Keep this value from the latest Ret for such
		/// requests.
		/// </summary>
		IQBStringType EditSequence { get; }
		IQBIntType TxnNumber { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef RefundFromAccountRef { get; }
		IQBBaseRef ARAccountRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IQBAmountType TotalAmount { get; }
		IQBBaseRef CurrencyRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBAmountType TotalAmountInHomeCurrency { get; }
		IAddress Address { get; }
		IAddressBlock AddressBlock { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBStringType Memo { get; }
		ICreditCardTxnInfo CreditCardTxnInfo { get; }
		IQBGUIDType ExternalGUID { get; }
		IRefundAppliedToTxnRetList RefundAppliedToTxnRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
	/// <summary>
	/// Name is the only field marked Required for adding an account. Its length limit of 31 is the
	/// same as defMacro's in the add requests.
	/// </summary>
	public interface IAccountAdd : IQBBase
	{
		///<summary>Required
		///Maximum Length = 31</summary>
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		///<summary>Optional field used to create a subaccount of an existing account.</summary>
		IQBBaseRef ParentRef { get; }
		IQBENAccountTypeType AccountType { get; }
		IQBENDetailAccountTypeType DetailAccountType { get; }
		///<summary>Maximum Length = 15</summary>
		IQBStringType AccountNumber { get; }
		///<summary>Maximum Length = 12</summary>
		IQBStringType BankNumber { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Desc { get; }
		///<summary>The amount entered should be in terms of the currency of the account</summary>
		IQBAmountType OpenBalance { get; }
		IQBDateType OpenBalanceDate { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBIntType TaxLineID { get; }
		IQBBaseRef CurrencyRef { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IAccountAddRs : IResponse
	{
		IAccountRet AccountRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IAccountFilter : IQBBase
	{
		IORAccountFilter ORAccountFilter { get; }
	}
	/// <summary>
	/// CurrencyFilter is honoured only from QBXMLVersion 9.0, so requests to older versions should
	/// leave it unset.
	/// </summary>
	public interface IAccountListFilter : IQBBase
	{
		IQBIntType MaxReturned { get; }
		IQBENActiveStatusType ActiveStatus { get; }
		IQBDateTimeType FromModifiedDate { get; }
		IQBDateTimeType ToModifiedDate { get; }
		IORNameFilter ORNameFilter { get; }
		IENAccountTypeList AccountTypeList { get; }
		///<summary>QBXMLVersion 9.0 and higher</summary>
		ICurrencyFilter CurrencyFilter { get; }
	}
	public interface IAccountMetaData : IQBBase
	{
		IQBIntType MaxCapacity { get; }
	}
	/// <summary>
	/// Unlike IAccountAdd, this type has no DetailAccountType, so that field can be set when adding
	/// an account but not through this type.
	/// </summary>
	public interface IAccountMod : IQBBase
	{
		///<summary>Required</summary>
		IQBIDType ListID { get; }
		///<summary>Required</summary>
		IQBStringType EditSequence { get; }
		///<summary>Maximum Length = 31</summary>
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ParentRef { get; }
		IQBENAccountTypeType AccountType { get; }
		///<summary>Maximum Length = 15</summary>
		IQBStringType AccountNumber { get; }
		///<summary>Maximum Length = 12</summary>
		IQBStringType BankNumber { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Desc { get; }
		/// <summary>
		/// OpenBalance lacks the currency note found in IAccountAdd. The same rule has not been
		/// written down for changes.
		/// </summary>
		IQBAmountType OpenBalance { get; }
		IQBDateType OpenBalanceDate { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBIntType TaxLineID { get; }
		IQBBaseRef CurrencyRef { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IAccountModRs : IResponse
	{
		IAccountRet AccountRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IAccountQuery : IQBBase
	{
		IORAccountListQuery ORAccountListQuery { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
	public interface IAccountQueryRs : IResponse
	{
		IAccountRetList AccountRetList { get; }
	}
	public interface IAccountRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBStringType FullName { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ParentRef { get; }
		/// <summary>
		/// Sublevel and FullName describe the account's place under ParentRef. Both are output-only
		/// and have no counterpart in Add or Mod.
		/// </summary>
		IQBIntType Sublevel { get; }
		IQBENAccountTypeType AccountType { get; }
		IQBENDetailAccountTypeType DetailAccountType { get; }
		IQBENSpecialAccountTypeType SpecialAccountType { get; }
		IQBBoolType IsTaxAccount { get; }
		IQBStringType AccountNumber { get; }
		IQBStringType BankNumber { get; }
		IQBStringType LastCheckNumber { get; }
		IQBStringType Desc { get; }
		IQBAmountType Balance { get; }
		IQBAmountType TotalBalance { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		ITaxLineInfoRet TaxLineInfoRet { get; }
		IQBENCashFlowClassificationType CashFlowClassification { get; }
		IQBBaseRef CurrencyRef { get; }
		IDataExtRetList DataExtRetList { get; }
	}
	public interface IAccountTaxLineInfoQueryRs : IResponse
	{
		IAccountTaxLineInfoRetList AccountTaxLineInfoRetList { get; }
	}
	public interface IAccountTaxLineInfoRet : IQBBase
	{
		IQBIntType TaxLineID { get; }
		IQBStringType TaxLineName { get; }
	}
	public interface IAccountantCopy : IQBBase
	{
		///<summary>Indicates whether an AccountantCopy exists</summary>
		IQBBoolType AccountantCopyExists { get; }
		IQBDateType DividingDate { get; }
	}
	public interface IAccountingPreferences : IQBBase
	{
		IQBBoolType IsUsingAccountNumbers { get; }
		IQBBoolType IsRequiringAccounts { get; }
		IQBBoolType IsUsingClassTracking { get; }
		IQBENAssignClassesToType AssignClassesTo { get; }
		IQBBoolType IsUsingAuditTrail { get; }
		IQBBoolType IsAssigningJournalEntryNumbers { get; }
		IQBDateType ClosingDate { get; }
	}
	public interface IAdditionalContactRef : IQBBase
	{
		///<summary>Maximum Length = 41</summary>
		IQBStringType ContactName { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType ContactValue { get; }
	}
	public interface IAdditionalNotes : IQBBase
	{
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Note { get; }
	}
	/// <summary>
	/// NoteID is Required here because it picks which existing note to change. IAdditionalNotes has
	/// no ID because it creates a new note.
	/// </summary>
	public interface IAdditionalNotesMod : IQBBase
	{
		///<summary>Required</summary>
		IQBIntType NoteID { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Note { get; }
	}
	public interface IAdditionalNotesRet : IQBBase
	{
		IQBIntType NoteID { get; }
		IQBDateType Date { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Note { get; }
	}
	/// <summary>
	/// Address lines are limited to 41 characters and PostalCode to 13. IAddressBlock has only the
	/// five lines, without city, state or country.
	/// </summary>
	public interface IAddress : IQBBase
	{
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr1 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr2 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr3 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr4 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr5 { get; }
		///<summary>Maximum Length = 31</summary>
		IQBStringType City { get; }
		///<summary>Maximum Length = 21</summary>
		IQBStringType State { get; }
		///<summary>Maximum Length = 13</summary>
		IQBStringType PostalCode { get; }
		///<summary>Maximum Length = 31</summary>
		IQBStringType Country { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Note { get; }
	}
	public interface IAddressBlock : IQBBase
	{
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr1 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr2 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr3 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr4 { get; }
		///<summary>Maximum Length = 41</summary>
		IQBStringType Addr5 { get; }
	}
	/// <summary>
	/// ReportDetailLevelFilter, ReportPostingStatusFilter and ReportAgingAsOf have the defaults
	/// noted below. Leaving them unset is not the same as filtering nothing.
	/// </summary>
	public interface IAgingReportQuery : IQBBase
	{
		IQBENAgingReportTypeType AgingReportType { get; }
		IQBBoolType DisplayReport { get; }
		IORReportPeriod ORReportPeriod { get; }
		IReportAccountFilter ReportAccountFilter { get; }
		IReportEntityFilter ReportEntityFilter { get; }
		IReportItemFilter ReportItemFilter { get; }
		IReportClassFilter ReportClassFilter { get; }
		IReportTxnTypeFilter ReportTxnTypeFilter { get; }
		IORReportModifiedDate ORReportModifiedDate { get; }
		///<summary>Default value: All</summary>
		IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get; }
		///<summary>Default value: BothPostedAndNonPosted</summary>
		IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get; }
		IENIncludeColumnList IncludeColumnList { get; }
		IQBENIncludeAccountsType IncludeAccounts { get; }
		///<summary>Default value: ReportEndDate</summary>
		IQBENReportAgingAsOfType ReportAgingAsOf { get; }
	}
	public interface IAgingReportQueryRs : IResponse
	{
		IReportRet ReportRet { get; }
	}
	/// <summary>
	/// The Add form has TxnLineDetailList, but the Mod form has no way to change line details.
	/// </summary>
	public interface IAppliedToTxnAdd : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBAmountType PaymentAmount { get; }
		ITxnLineDetailList TxnLineDetailList { get; }
		ISetCreditList SetCreditList { get; }
		IQBAmountType DiscountAmount { get; }
		IQBBaseRef DiscountAccountRef { get; }
		IQBBaseRef DiscountClassRef { get; }
	}
	public interface IAppliedToTxnMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBAmountType PaymentAmount { get; }
		ISetCreditList SetCreditList { get; }
		IQBAmountType DiscountAmount { get; }
		IQBBaseRef DiscountAccountRef { get; }
		IQBBaseRef DiscountClassRef { get; }
	}
	public interface IAppliedToTxnRet : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBENTxnTypeType TxnType { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IQBAmountType BalanceRemaining { get; }
		IQBAmountType Amount { get; }
		ITxnLineDetailList TxnLineDetailList { get; }
		IQBAmountType DiscountAmount { get; }
		IQBBaseRef DiscountAccountRef { get; }
		IQBBaseRef DiscountClassRef { get; }
		ILinkedTxnList LinkedTxnList { get; }
	}
	public interface IApplyCheckToTxnAdd : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBAmountType Amount { get; }
	}
	public interface IApplyCheckToTxnMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBAmountType Amount { get; }
	}
	/// <summary>
	/// Unlike most types in this file, these properties are plain settable strings and enums rather
	/// than wrapper types. NewMessageSetID must be set.
	/// </summary>
	public interface IAttributesRqSet
	{
		///<summary>Required</summary>
		string NewMessageSetID { get; set; }
		string OldMessageSetID { get; set; }
		ENRqOnError OnError { get; set; }
		ENRqResponseData ResponseData { get; set; }
	}
	/// <summary>
	/// Both values are read-only and are filled from the response.
	/// </summary>
	public interface IAttributesRsSet
	{
		string MessageSetStatusCode { get; }
		///<summary>This read-only property contains the unique QuickBooks-assigned tag set identifier
		///for this response message.</summary>
		string NewMessageSetID { get; }
	}
	/// <summary>
	/// Maximum lengths are returned as strings. The edition is passed as an untyped object.
	/// </summary>
	public interface IBSTRList : IStringList
	{
		string GetMaxLength();
		string GetMaxLengthByEdition(object edition);
	}
	/// <summary>
	/// AssignEvenIfUsed defaults to False and AllowOverride to True. Leaving both unset does not
	/// make them equal.
	/// </summary>
	public interface IBarCode : IQBBase
	{
		IQBStringType BarCodeValue { get; }
		///<summary>Default value: False.</summary>
		IQBBoolType AssignEvenIfUsed { get; }
		///<summary>Default value: True.</summary>
		IQBBoolType AllowOverride { get; }
	}
#if QBFC_REPEAT // repeat of the interfaces in IBarCodeQuery.cs, IBarCodeQueryRs.cs (fuller): left out of the build
	public interface IBarCodeQuery : IIteratorRq, IQBBase
	{
		IBSTRList BarCodeValueList { get; }
	}
	public interface IBarCodeQueryRs : IResponse
	{
		IBarCodeRetList BarCodeRetList { get; }
	}
#endif
	public interface IBarCodeRet : IQBBase
	{
		IQBENListTypeType ListType { get; }
		IQBIDType ListID { get; }
		IQBStringType FullName { get; }
	}
	/// <summary>
	/// Name may be up to 29 characters and Abbreviation up to 5.
	/// </summary>
	public interface IBaseUnit : IQBBase
	{
		///<summary>Maximum Length = 29</summary>
		IQBStringType Name { get; }
		///<summary>Maximum Length = 5</summary>
		IQBStringType Abbreviation { get; }
	}
	/// <summary>
	/// Set and empty are separate states. An empty value still counts as present, while Unset
	/// removes the value entirely, so check IsSet before relying on IsEmpty.
	/// </summary>
	public interface IBasicPropertyType
	{
		bool IsSet();
		bool IsEmpty();
		void Unset();
		void SetEmpty();
	}
	/// <summary>
	/// The Required mark here is on defMacro only. VendorRef carries no Required mark in this type,
	/// unlike CustomerRef in the refund add.
	/// </summary>
	public interface IBillAdd : IQBBase
	{
		///<summary>Required
		///Maximum Length = 31</summary>
		IQBStringType defMacro { get; }
		IQBBaseRef VendorRef { get; }
		IAddress VendorAddress { get; }
		IQBBaseRef APAccountRef { get; }
		IQBDateType TxnDate { get; }
		IQBDateType DueDate { get; }
		///<summary>Maximum Length = 20</summary>
		IQBStringType RefNumber { get; }
		IQBBaseRef TermsRef { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Memo { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBFloatType ExchangeRate { get; }
		IQBGUIDType ExternalGUID { get; }
		/// <summary>
		/// This holds IDs of transactions to link to, given as strings in a string list rather than
		/// as ID types.
		/// </summary>
		IBSTRList LinkToTxnIDList { get; }
		IExpenseLineAddList ExpenseLineAddList { get; }
		IORItemLineAddList ORItemLineAddList { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IBillAddRs : IResponse
	{
		IBillRet BillRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IBillFilter : IQBBase
	{
		IQBIntType MaxReturned { get; }
		IORDateRangeFilter ORDateRangeFilter { get; }
		IEntityFilter EntityFilter { get; }
		IAccountFilter AccountFilter { get; }
		IORRefNumberFilter ORRefNumberFilter { get; }
		ICurrencyFilter CurrencyFilter { get; }
		IQBENPaidStatusType PaidStatus { get; }
	}
	public interface IBillMod : IQBBase
	{
		///<summary>Required</summary>
		IQBIDType TxnID { get; }
		///<summary>Required</summary>
		IQBStringType EditSequence { get; }
		IQBBaseRef VendorRef { get; }
		IAddress VendorAddress { get; }
		IQBBaseRef APAccountRef { get; }
		IQBDateType TxnDate { get; }
		IQBDateType DueDate { get; }
		///<summary>Maximum Length = 20</summary>
		IQBStringType RefNumber { get; }
		IQBBaseRef TermsRef { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Memo { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBFloatType ExchangeRate { get; }
		/// <summary>
		/// These clear flags sit beside the line lists they affect, expense lines before item
		/// lines. The same pairing is used for each line kind.
		/// </summary>
		IQBBoolType ClearExpenseLines { get; }
		IExpenseLineModList ExpenseLineModList { get; }
		IQBBoolType ClearItemLines { get; }
		IORItemLineModList ORItemLineModList { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IBillModRs : IResponse
	{
		IBillRet BillRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	/// <summary>
	/// PayeeEntityRef and BankAccountRef are both Required, along with defMacro.
	/// </summary>
	public interface IBillPaymentCheckAdd : IQBBase
	{
		///<summary>Required
		///Maximum Length = 31</summary>
		IQBStringType defMacro { get; }
		///<summary>Required</summary>
		IQBBaseRef PayeeEntityRef { get; }
		IQBBaseRef APAccountRef { get; }
		IQBDateType TxnDate { get; }
		///<summary>Required</summary>
		IQBBaseRef BankAccountRef { get; }
		IORCheckPrint ORCheckPrint { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Memo { get; }
		IQBFloatType ExchangeRate { get; }
		IQBGUIDType ExternalGUID { get; }
		IAppliedToTxnAddList AppliedToTxnAddList { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IBillPaymentCheckAddRs : IResponse
	{
		IBillPaymentCheckRet BillPaymentCheckRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IBillPaymentCheckMod : IQBBase
	{
		///<summary>Required</summary>
		IQBIDType TxnID { get; }
		///<summary>Required</summary>
		IQBStringType EditSequence { get; }
		IQBDateType TxnDate { get; }
		IQBBaseRef BankAccountRef { get; }
		/// <summary>
		/// Amount can be set only when changing a payment. The Add form has no Amount and works
		/// from AppliedToTxnAddList.
		/// </summary>
		IQBAmountType Amount { get; }
		IQBFloatType ExchangeRate { get; }
		IORCheckPrint ORCheckPrint { get; }
		///<summary>Maximum Length = 4095</summary>
		IQBStringType Memo { get; }
		IAppliedToTxnModList AppliedToTxnModList { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
	}
	public interface IBillPaymentCheckModRs : IResponse
	{
		IBillPaymentCheckRet BillPaymentCheckRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
	public interface IBillPaymentCheckQuery : IIteratorRq, IQBBase
	{
		IORTxnQuery ORTxnQuery { get; }
		///<summary>Default value: False.</summary>
		IQBBoolType IncludeLineItems { get; }
		///<summary>This list type is used to specify which elements should be returned</summary>
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
	public interface IBillPaymentCheckQueryRs : IResponse
	{
		IBillPaymentCheckRetList BillPaymentCheckRetList { get; }
	}
	#endregion Complex Types
}
