/*
 * Enumerations used across the library, each member tagged with a Description attribute whose text
 * is the member name without its lowercase prefix, so atBank is described as "Bank". Every member
 * has an explicit number, counting up from 0 in declaration order. Reordering members therefore
 * leaves their numbers intact, whereas renumbering changes what stored or cast integers mean.
 * Because the first member of each is 0, a default or unassigned field of any of these types holds
 * that first member. ENClearedStatus is the one shown here that the report parser builds from
 * text, and it does so through its own string switch rather than through these Description texts.
 */
using System.ComponentModel;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// ENAVSStreet, ENAVSZip and ENCardSecurityCodeMatch share the texts Pass, Fail and
	/// NotAvailable at the same numbers 0, 1 and 2. They are still distinct types, so turning a
	/// value of one into another takes an explicit cast.
	/// </summary>
	public enum ENAVSStreet
	{
		[Description("Pass")] avssPass = 0,
		[Description("Fail")] avssFail = 1,
		[Description("NotAvailable")] avssNotAvailable = 2
	};

	public enum ENAVSZip
	{
		[Description("Pass")] avszPass = 0,
		[Description("Fail")] avszFail = 1,
		[Description("NotAvailable")] avszNotAvailable = 2
	};

	/// <summary>
	/// Sixteen members numbered 0 to 15 in alphabetical order of their texts; giving a new member a
	/// free number such as 16 keeps the meaning of existing values.
	/// </summary>
	public enum ENAccountType
	{
		[Description("AccountsPayable")] atAccountsPayable = 0,
		[Description("AccountsReceivable")] atAccountsReceivable = 1,
		[Description("Bank")] atBank = 2,
		[Description("CostOfGoodsSold")] atCostOfGoodsSold = 3,
		[Description("CreditCard")] atCreditCard = 4,
		[Description("Equity")] atEquity = 5,
		[Description("Expense")] atExpense = 6,
		[Description("FixedAsset")] atFixedAsset = 7,
		[Description("Income")] atIncome = 8,
		[Description("LongTermLiability")] atLongTermLiability = 9,
		[Description("NonPosting")] atNonPosting = 10,
		[Description("OtherAsset")] atOtherAsset = 11,
		[Description("OtherCurrentAsset")] atOtherCurrentAsset = 12,
		[Description("OtherCurrentLiability")] atOtherCurrentLiability = 13,
		[Description("OtherExpense")] atOtherExpense = 14,
		[Description("OtherIncome")] atOtherIncome = 15
	};

	/// <summary>
	/// Thirty-six members, 0 to 35, sorted by text ignoring case. Texts such as ARAndAP name
	/// combinations, but the values are plain consecutive numbers, not flags, so bitwise combining
	/// gives an unrelated member: atfAccountsReceivable (1) or atfAllowedFor1099 (2) is 3, which is
	/// atfAPAndSalesTax.
	/// </summary>
	public enum ENAccountTypeFilter
	{
		[Description("AccountsPayable")] atfAccountsPayable = 0,
		[Description("AccountsReceivable")] atfAccountsReceivable = 1,
		[Description("AllowedFor1099")] atfAllowedFor1099 = 2,
		[Description("APAndSalesTax")] atfAPAndSalesTax = 3,
		[Description("APOrCreditCard")] atfAPOrCreditCard = 4,
		[Description("ARAndAP")] atfARAndAP = 5,
		[Description("Asset")] atfAsset = 6,
		[Description("BalanceSheet")] atfBalanceSheet = 7,
		[Description("Bank")] atfBank = 8,
		[Description("BankAndARAndAPAndUF")] atfBankAndARAndAPAndUF = 9,
		[Description("BankAndUF")] atfBankAndUF = 10,
		[Description("CostOfSales")] atfCostOfSales = 11,
		[Description("CreditCard")] atfCreditCard = 12,
		[Description("CurrentAsset")] atfCurrentAsset = 13,
		[Description("CurrentAssetAndExpense")] atfCurrentAssetAndExpense = 14,
		[Description("CurrentLiability")] atfCurrentLiability = 15,
		[Description("Equity")] atfEquity = 16,
		[Description("EquityAndIncomeAndExpense")] atfEquityAndIncomeAndExpense = 17,
		[Description("ExpenseAndOtherExpense")] atfExpenseAndOtherExpense = 18,
		[Description("FixedAsset")] atfFixedAsset = 19,
		[Description("IncomeAndExpense")] atfIncomeAndExpense = 20,
		[Description("IncomeAndOtherIncome")] atfIncomeAndOtherIncome = 21,
		[Description("Liability")] atfLiability = 22,
		[Description("LiabilityAndEquity")] atfLiabilityAndEquity = 23,
		[Description("LongTermLiability")] atfLongTermLiability = 24,
		[Description("NonPosting")] atfNonPosting = 25,
		[Description("OrdinaryExpense")] atfOrdinaryExpense = 26,
		[Description("OrdinaryIncome")] atfOrdinaryIncome = 27,
		[Description("OrdinaryIncomeAndCOGS")] atfOrdinaryIncomeAndCOGS = 28,
		[Description("OrdinaryIncomeAndExpense")] atfOrdinaryIncomeAndExpense = 29,
		[Description("OtherAsset")] atfOtherAsset = 30,
		[Description("OtherCurrentAsset")] atfOtherCurrentAsset = 31,
		[Description("OtherCurrentLiability")] atfOtherCurrentLiability = 32,
		[Description("OtherExpense")] atfOtherExpense = 33,
		[Description("OtherIncome")] atfOtherIncome = 34,
		[Description("OtherIncomeOrExpense")] atfOtherIncomeOrExpense = 35
	};

	public enum ENAccrualPeriod
	{
		[Description("BeginningOfYear")] apBeginningOfYear = 0,
		[Description("EveryHourOnPaycheck")] apEveryHourOnPaycheck = 1,
		[Description("EveryPaycheck")] apEveryPaycheck = 2
	};

	public enum ENAcquiredAs
	{
		[Description("New")] aaNew = 0,
		[Description("Old")] aaOld = 1
	};

	/// <summary>
	/// default(ENActiveStatus) is asActiveOnly at 0, not asAll, so an unset field of this type
	/// selects active records only.
	/// </summary>
	public enum ENActiveStatus
	{
		[Description("ActiveOnly")] asActiveOnly = 0,
		[Description("InactiveOnly")] asInactiveOnly = 1,
		[Description("All")] asAll = 2
	};

	public enum ENAddToMenu
	{
		[Description("File")] atmFile = 0,
		[Description("Company")] atmCompany = 1,
		[Description("Customers")] atmCustomers = 2,
		[Description("Vendors")] atmVendors = 3,
		[Description("Employees")] atmEmployees = 4,
		[Description("Banking")] atmBanking = 5
	};

	public enum ENAdjustBillingRateRelativeTo
	{
		[Description("StandardRate")] abrrtStandardRate = 0,
		[Description("CurrentCustomRate")] abrrtCurrentCustomRate = 1
	};

	public enum ENAdjustRelativeTo
	{
		[Description("StandardPrice")] artStandardPrice = 0,
		[Description("Cost")] artCost = 1,
		[Description("CurrentCustomPrice")] artCurrentCustomPrice = 2
	};

	public enum ENAgingReportBasis
	{
		[Description("AgeFromDueDate")] arbAgeFromDueDate = 0,
		[Description("AgeFromTransactionDate")] arbAgeFromTransactionDate = 1
	};

	public enum ENAgingReportType
	{
		[Description("APAgingDetail")] artAPAgingDetail = 0,
		[Description("APAgingSummary")] artAPAgingSummary = 1,
		[Description("ARAgingDetail")] artARAgingDetail = 2,
		[Description("ARAgingSummary")] artARAgingSummary = 3,
		[Description("CollectionsReport")] artCollectionsReport = 4
	};

	/// <summary>
	/// actNone sits at 0, so an unset value of this type reads as None.
	/// </summary>
	public enum ENAssignClassesTo
	{
		[Description("None")] actNone = 0,
		[Description("Accounts")] actAccounts = 1,
		[Description("Items")] actItems = 2,
		[Description("Names")] actNames = 3
	};

	/// <summary>
	/// Twenty-nine members, 0 to 28, sorted by text ignoring case, so Account comes before
	/// ARRefundCreditCard.
	/// </summary>
	public enum ENAssignToObject
	{
		[Description("Account")] atoAccount = 0,
		[Description("ARRefundCreditCard")] atoARRefundCreditCard = 1,
		[Description("Bill")] atoBill = 2,
		[Description("BillPaymentCheck")] atoBillPaymentCheck = 3,
		[Description("BillPaymentCreditCard")] atoBillPaymentCreditCard = 4,
		[Description("BuildAssembly")] atoBuildAssembly = 5,
		[Description("Charge")] atoCharge = 6,
		[Description("Check")] atoCheck = 7,
		[Description("Company")] atoCompany = 8,
		[Description("CreditCardCharge")] atoCreditCardCharge = 9,
		[Description("CreditCardCredit")] atoCreditCardCredit = 10,
		[Description("CreditMemo")] atoCreditMemo = 11,
		[Description("Customer")] atoCustomer = 12,
		[Description("Deposit")] atoDeposit = 13,
		[Description("Employee")] atoEmployee = 14,
		[Description("Estimate")] atoEstimate = 15,
		[Description("InventoryAdjustment")] atoInventoryAdjustment = 16,
		[Description("Invoice")] atoInvoice = 17,
		[Description("Item")] atoItem = 18,
		[Description("ItemReceipt")] atoItemReceipt = 19,
		[Description("JournalEntry")] atoJournalEntry = 20,
		[Description("OtherName")] atoOtherName = 21,
		[Description("PurchaseOrder")] atoPurchaseOrder = 22,
		[Description("ReceivePayment")] atoReceivePayment = 23,
		[Description("SalesOrder")] atoSalesOrder = 24,
		[Description("SalesReceipt")] atoSalesReceipt = 25,
		[Description("SalesTaxPaymentCheck")] atoSalesTaxPaymentCheck = 26,
		[Description("Vendor")] atoVendor = 27,
		[Description("VendorCredit")] atoVendorCredit = 28
	};

	public enum ENBillableStatus
	{
		[Description("Billable")] bsBillable = 0,
		[Description("NotBillable")] bsNotBillable = 1,
		[Description("HasBeenBilled")] bsHasBeenBilled = 2
	};

	public enum ENBillingRateType
	{
		[Description("FixedRate")] brtFixedRate = 0,
		[Description("PerItem")] brtPerItem = 1
	};

	public enum ENBudgetCriterion
	{
		[Description("Accounts")] bcAccounts = 0,
		[Description("AccountsAndClasses")] bcAccountsAndClasses = 1,
		[Description("AccountsAndCustomers")] bcAccountsAndCustomers = 2
	};

	public enum ENBudgetSummaryReportType
	{
		[Description("BalanceSheetBudgetOverview")] bsrtBalanceSheetBudgetOverview = 0,
		[Description("BalanceSheetBudgetVsActual")] bsrtBalanceSheetBudgetVsActual = 1,
		[Description("ProfitAndLossBudgetOverview")] bsrtProfitAndLossBudgetOverview = 2,
		[Description("ProfitAndLossBudgetPerformance")] bsrtProfitAndLossBudgetPerformance = 3,
		[Description("ProfitAndLossBudgetVsActual")] bsrtProfitAndLossBudgetVsActual = 4
	};

	public enum ENCalculateChargesFrom
	{
		[Description("DueDate")] ccfDueDate = 0,
		[Description("InvoiceOrBilledDate")] ccfInvoiceOrBilledDate = 1
	};

	public enum ENCardSecurityCodeMatch
	{
		[Description("Pass")] cscmPass = 0,
		[Description("Fail")] cscmFail = 1,
		[Description("NotAvailable")] cscmNotAvailable = 2
	};

	/// <summary>
	/// cfcNone at 0 and cfcNotApplicable at 4 are separate values with separate texts, so a check
	/// against cfcNone does not match cfcNotApplicable.
	/// </summary>
	public enum ENCashFlowClassification
	{
		[Description("None")] cfcNone = 0,
		[Description("Operating")] cfcOperating = 1,
		[Description("Investing")] cfcInvesting = 2,
		[Description("Financing")] cfcFinancing = 3,
		[Description("NotApplicable")] cfcNotApplicable = 4
	};

	/// <summary>
	/// ParseEnumValue in the report extensions maps "Cleared", "NotCleared" and "Pending" to these
	/// members through a fixed switch, so a member added here is not read from report cells until
	/// that switch gets a matching case. An unset non-nullable property of this type reads as
	/// csCleared, the 0 member.
	/// </summary>
	public enum ENClearedStatus
	{
		[Description("Cleared")] csCleared = 0,
		[Description("NotCleared")] csNotCleared = 1,
		[Description("Pending")] csPending = 2
	};
}
