/*
 * Lists 104 report column kinds as integer constants numbered 0 through 103 with no gaps. Each
 * member carries a Description attribute whose text is the member name without its ct prefix. A
 * caller can read a member in two forms: the integer through a cast, or the text through
 * System.ComponentModel's DescriptionAttribute. Every value is written out by hand. To insert a
 * member in its alphabetical place, every later member has to be renumbered, and that changes what
 * any stored integer stands for.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENColType
	{
		/// <summary>
		/// ctAccount is 0, so it is the value of default(ENColType) and of any ENColType field or
		/// array element that was never assigned.
		/// </summary>
		[Description("Account")]
		ctAccount=0,
		/// <summary>
		/// Addr1 through Addr5 take the values 1 through 5, matching their digit. The ShipToAddr
		/// run later uses 82 through 86, so for N from 1 to 5, ShipToAddrN equals AddrN plus 81.
		/// For example, ctShipToAddr3 is 3 + 81 = 84.
		/// </summary>
		[Description("Addr1")]
		ctAddr1=1,
		[Description("Addr2")]
		ctAddr2=2,
		[Description("Addr3")]
		ctAddr3=3,
		[Description("Addr4")]
		ctAddr4=4,
		[Description("Addr5")]
		ctAddr5=5,
		[Description("Aging")]
		ctAging=6,
		[Description("Amount")]
		ctAmount=7,
		[Description("AmountDifference")]
		ctAmountDifference=8,
		[Description("AverageCost")]
		ctAverageCost=9,
		[Description("BilledDate")]
		ctBilledDate=10,
		[Description("BillingStatus")]
		ctBillingStatus=11,
		[Description("Blank")]
		ctBlank=12,
		[Description("CalculatedAmount")]
		ctCalculatedAmount=13,
		[Description("Class")]
		ctClass=14,
		[Description("ClearedStatus")]
		ctClearedStatus=15,
		[Description("CostPrice")]
		ctCostPrice=16,
		[Description("CreateDate")]
		ctCreateDate=17,
		[Description("Credit")]
		ctCredit=18,
		[Description("CustomField")]
		ctCustomField=19,
		[Description("Date")]
		ctDate=20,
		[Description("Debit")]
		ctDebit=21,
		[Description("DeliveryDate")]
		ctDeliveryDate=22,
		[Description("DueDate")]
		ctDueDate=23,
		[Description("Duration")]
		ctDuration=24,
		[Description("EarliestReceiptDate")]
		ctEarliestReceiptDate=25,
		[Description("EstimateActive")]
		ctEstimateActive=26,
		[Description("FOB")]
		ctFOB=27,
		[Description("IncomeSubjectToTax")]
		ctIncomeSubjectToTax=28,
		[Description("Invoiced")]
		ctInvoiced=29,
		[Description("IsAdjustment")]
		ctIsAdjustment=30,
		[Description("Item")]
		ctItem=31,
		[Description("ItemDesc")]
		ctItemDesc=32,
		[Description("ItemVendor")]
		ctItemVendor=33,
		[Description("Label")]
		ctLabel=34,
		[Description("LastModifiedBy")]
		ctLastModifiedBy=35,
		[Description("LatestOrPriorState")]
		ctLatestOrPriorState=36,
		[Description("Memo")]
		ctMemo=37,
		[Description("ModifiedTime")]
		ctModifiedTime=38,
		/// <summary>
		/// Name and its nine Name-prefixed variants fill the contiguous block 39 through 48, ending
		/// at NameZip.
		/// </summary>
		[Description("Name")]
		ctName=39,
		[Description("NameAccountNumber")]
		ctNameAccountNumber=40,
		[Description("NameAddress")]
		ctNameAddress=41,
		[Description("NameCity")]
		ctNameCity=42,
		[Description("NameContact")]
		ctNameContact=43,
		[Description("NameEmail")]
		ctNameEmail=44,
		[Description("NameFax")]
		ctNameFax=45,
		[Description("NamePhone")]
		ctNamePhone=46,
		[Description("NameState")]
		ctNameState=47,
		[Description("NameZip")]
		ctNameZip=48,
		[Description("OpenBalance")]
		ctOpenBalance=49,
		[Description("OriginalAmount")]
		ctOriginalAmount=50,
		[Description("PaidAmount")]
		ctPaidAmount=51,
		[Description("PaidStatus")]
		ctPaidStatus=52,
		[Description("PaidThroughDate")]
		ctPaidThroughDate=53,
		[Description("PaymentMethod")]
		ctPaymentMethod=54,
		[Description("PayrollItem")]
		ctPayrollItem=55,
		[Description("Percent")]
		ctPercent=56,
		[Description("PercentChange")]
		ctPercentChange=57,
		[Description("PercentOfTotalRetail")]
		ctPercentOfTotalRetail=58,
		[Description("PercentOfTotalValue")]
		ctPercentOfTotalValue=59,
		[Description("PhysicalCount")]
		ctPhysicalCount=60,
		/// <summary>
		/// Members are sorted alphabetically ignoring case. That is why PONumber (61) follows
		/// PhysicalCount (60). An ordinal, case-sensitive sort would have put it ahead of Percent,
		/// because uppercase O sorts before lowercase e.
		/// </summary>
		[Description("PONumber")]
		ctPONumber=61,
		[Description("PrintStatus")]
		ctPrintStatus=62,
		[Description("ProgressAmount")]
		ctProgressAmount=63,
		[Description("ProgressPercent")]
		ctProgressPercent=64,
		[Description("Quantity")]
		ctQuantity=65,
		[Description("QuantityAvailable")]
		ctQuantityAvailable=66,
		[Description("QuantityOnHand")]
		ctQuantityOnHand=67,
		[Description("QuantityOnOrder")]
		ctQuantityOnOrder=68,
		[Description("QuantityOnPendingBuild")]
		ctQuantityOnPendingBuild=69,
		[Description("QuantityOnSalesOrder")]
		ctQuantityOnSalesOrder=70,
		[Description("ReceivedQuantity")]
		ctReceivedQuantity=71,
		[Description("RefNumber")]
		ctRefNumber=72,
		[Description("ReorderPoint")]
		ctReorderPoint=73,
		[Description("RetailValueOnHand")]
		ctRetailValueOnHand=74,
		[Description("RunningBalance")]
		ctRunningBalance=75,
		[Description("SalesPerWeek")]
		ctSalesPerWeek=76,
		[Description("SalesRep")]
		ctSalesRep=77,
		[Description("SalesTaxCode")]
		ctSalesTaxCode=78,
		[Description("SerialOrLotNumber")]
		ctSerialOrLotNumber=79,
		[Description("ShipDate")]
		ctShipDate=80,
		[Description("ShipMethod")]
		ctShipMethod=81,
		[Description("ShipToAddr1")]
		ctShipToAddr1=82,
		[Description("ShipToAddr2")]
		ctShipToAddr2=83,
		[Description("ShipToAddr3")]
		ctShipToAddr3=84,
		[Description("ShipToAddr4")]
		ctShipToAddr4=85,
		[Description("ShipToAddr5")]
		ctShipToAddr5=86,
		[Description("SONumber")]
		ctSONumber=87,
		[Description("SourceName")]
		ctSourceName=88,
		[Description("SplitAccount")]
		ctSplitAccount=89,
		/// <summary>
		/// The same case-insensitive order puts SSNOrTaxID at 90, between SplitAccount (89) and
		/// SuggestedReorder (91), rather than ahead of SalesPerWeek.
		/// </summary>
		[Description("SSNOrTaxID")]
		ctSSNOrTaxID=90,
		[Description("SuggestedReorder")]
		ctSuggestedReorder=91,
		[Description("TaxLine")]
		ctTaxLine=92,
		[Description("TaxTableVersion")]
		ctTaxTableVersion=93,
		[Description("Terms")]
		ctTerms=94,
		[Description("Total")]
		ctTotal=95,
		[Description("TxnID")]
		ctTxnID=96,
		[Description("TxnNumber")]
		ctTxnNumber=97,
		[Description("TxnType")]
		ctTxnType=98,
		[Description("UnitPrice")]
		ctUnitPrice=99,
		[Description("UserEdit")]
		ctUserEdit=100,
		[Description("ValueOnHand")]
		ctValueOnHand=101,
		[Description("WageBase")]
		ctWageBase=102,
		/// <summary>
		/// WageBaseTips holds the highest value, 103. A member appended after it leaves every
		/// existing number unchanged.
		/// </summary>
		[Description("WageBaseTips")]
		ctWageBaseTips=103,
	}
}
