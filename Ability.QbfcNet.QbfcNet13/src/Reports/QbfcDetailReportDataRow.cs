/*
 * Describes one row of a detail report as a flat set of properties, each tagged with the ENColType
 * of the column it stands for. Setters are internal, so only code in this assembly fills a row and
 * outside callers can only read it. Amounts, quantities and percents are nullable decimals, most
 * dates are nullable DateTime values and the rest are mostly strings, so a property left unset
 * reads as null. No property here carries a ColumnTitle, and the class carries no RowType
 * attribute.
 */
using Ability.QbfcNet.QbfcNet13.Reports;
using System;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  public class QbfcDetailReportDataRow : IQbfcReportDataRow
  {
    /// <summary>
    /// Account is kept as plain text, like every string column here, with no conversion in this
    /// class.
    /// </summary>
    [ColumnType(ENColType.ctAccount)]
    public string Account { get; internal set; }

    /// <summary>
    /// Addr1 to Addr5 map one for one onto ctAddr1 to ctAddr5, one property per address line
    /// column.
    /// </summary>
    [ColumnType(ENColType.ctAddr1)]
    public string Addr1 { get; internal set; }

    [ColumnType(ENColType.ctAddr2)]
    public string Addr2 { get; internal set; }

    [ColumnType(ENColType.ctAddr3)]
    public string Addr3 { get; internal set; }

    [ColumnType(ENColType.ctAddr4)]
    public string Addr4 { get; internal set; }

    [ColumnType(ENColType.ctAddr5)]
    public string Addr5 { get; internal set; }

    /// <summary>
    /// Aging is a nullable whole number, unlike the decimal amount columns.
    /// </summary>
    [ColumnType(ENColType.ctAging)]
    public int? Aging { get; internal set; }

    /// <summary>
    /// Amount uses ctAmount, the same column type shared by the five aging buckets in the aging
    /// row.
    /// </summary>
    [ColumnType(ENColType.ctAmount)]
    public decimal? Amount { get; internal set; }

    [ColumnType(ENColType.ctAmountDifference)]
    public decimal?  AmountDifference { get; internal set; }

    [ColumnType(ENColType.ctAverageCost)]
    public decimal?  AverageCost { get; internal set; }

    /// <summary>
    /// BilledDate is a nullable DateTime, so an unset date reads as null rather than
    /// DateTime.MinValue.
    /// </summary>
    [ColumnType(ENColType.ctBilledDate)]
    public DateTime? BilledDate { get; internal set; }

    [ColumnType(ENColType.ctBillingStatus)]
    public string BillingStatus { get; internal set; }

    /// <summary>
    /// Blank is kept as a string like the other text columns, under its own ctBlank type.
    /// </summary>
    [ColumnType(ENColType.ctBlank)]
    public string Blank  { get; internal set; }

    [ColumnType(ENColType.ctCalculatedAmount)]
    public decimal?  CalculatedAmount { get; internal set; }

    [ColumnType(ENColType.ctClass)]
    public string Class { get; internal set; }

    /// <summary>
    /// ClearedStatus is the only enum and the only non-nullable value property in the row. An unset
    /// row therefore reads as the ENClearedStatus value numbered zero, not null.
    /// </summary>
    [ColumnType(ENColType.ctClearedStatus)]
    public ENClearedStatus ClearedStatus { get; internal set; }

    [ColumnType(ENColType.ctCostPrice)]
    public decimal?  CostPrice { get; internal set; }

    [ColumnType(ENColType.ctCreateDate)]
    public DateTime? CreateDate { get; internal set; }

    [ColumnType(ENColType.ctCredit)]
    public decimal?  Credit { get; internal set; }

    /// <summary>
    /// CustomField is a single string for the ctCustomField column.
    /// </summary>
    [ColumnType(ENColType.ctCustomField)]
    public string CustomField { get; internal set; }

    [ColumnType(ENColType.ctDate)]
    public DateTime? Date { get; internal set; }

    [ColumnType(ENColType.ctDebit)]
    public decimal?  Debit { get; internal set; }

    [ColumnType(ENColType.ctDeliveryDate)]
    public DateTime? DeliveryDate { get; internal set; }

    [ColumnType(ENColType.ctDueDate)]
    public DateTime? DueDate { get; internal set; }

    /// <summary>
    /// Duration is a nullable TimeSpan, the only interval-typed column in the row.
    /// </summary>
    [ColumnType(ENColType.ctDuration)]
    public TimeSpan? Duration { get; internal set; }

    /// <summary>
    /// EarliestReceiptDate is a string, not a DateTime like the other date columns, so it keeps
    /// whatever text it is given.
    /// </summary>
    [ColumnType(ENColType.ctEarliestReceiptDate)]
    public string  EarliestReceiptDate { get; internal set; }

    /// <summary>
    /// EstimateActive, Invoiced and IsAdjustment are strings rather than bool, so their text is
    /// kept as given.
    /// </summary>
    [ColumnType(ENColType.ctEstimateActive)]
    public string  EstimateActive { get; internal set; }

    [ColumnType(ENColType.ctFOB)]
    public string  FOB { get; internal set; }

    [ColumnType(ENColType.ctIncomeSubjectToTax)]
    public decimal?  IncomeSubjectToTax { get; internal set; }

    [ColumnType(ENColType.ctInvoiced)]
    public string  Invoiced { get; internal set; }

    [ColumnType(ENColType.ctIsAdjustment)]
    public string  IsAdjustment { get; internal set; }

    [ColumnType(ENColType.ctItem)]
    public string  Item { get; internal set; }

    [ColumnType(ENColType.ctItemDesc)]
    public string ItemDesc { get; internal set; }

    [ColumnType(ENColType.ctItemVendor)]
    public string ItemVendor { get; internal set; }

    /// <summary>
    /// Label uses ctLabel, the same column type as Name in the aging row.
    /// </summary>
    [ColumnType(ENColType.ctLabel)]
    public string Label { get; internal set; }

    [ColumnType(ENColType.ctLastModifiedBy)]
    public string LastModifiedBy { get; internal set; }

    [ColumnType(ENColType.ctLatestOrPriorState)]
    public string LatestOrPriorState { get; internal set; }

    [ColumnType(ENColType.ctMemo)]
    public string Memo { get; internal set; }

    /// <summary>
    /// ModifiedTime is a nullable DateTime, like CreateDate.
    /// </summary>
    [ColumnType(ENColType.ctModifiedTime)]
    public DateTime? ModifiedTime { get; internal set; }

    /// <summary>
    /// Name and the Name properties that follow, from NameAccountNumber to NameZip, each map to
    /// their own column type.
    /// </summary>
    [ColumnType(ENColType.ctName)]
    public string Name { get; internal set; }

    [ColumnType(ENColType.ctNameAccountNumber)]
    public string  NameAccountNumber { get; internal set; }

    [ColumnType(ENColType.ctNameAddress)]
    public string NameAddress { get; internal set; }

    [ColumnType(ENColType.ctNameCity)]
    public string NameCity { get; internal set; }

    [ColumnType(ENColType.ctNameContact)]
    public string NameContact { get; internal set; }

    [ColumnType(ENColType.ctNameEmail)]
    public string NameEmail { get; internal set; }

    [ColumnType(ENColType.ctNameFax)]
    public string NameFax { get; internal set; }

    [ColumnType(ENColType.ctNamePhone)]
    public string NamePhone { get; internal set; }

    [ColumnType(ENColType.ctNameState)]
    public string NameState { get; internal set; }

    [ColumnType(ENColType.ctNameZip)]
    public string NameZip { get; internal set; }

    [ColumnType(ENColType.ctOpenBalance)]
    public decimal?  OpenBalance { get; internal set; }

    [ColumnType(ENColType.ctOriginalAmount)]
    public decimal? OriginalAmount { get; internal set; }

    [ColumnType(ENColType.ctPaidAmount)]
    public decimal? PaidAmount { get; internal set; }

    [ColumnType(ENColType.ctPaidStatus)]
    public string PaidStatus { get; internal set; }

    [ColumnType(ENColType.ctPaidThroughDate)]
    public DateTime? PaidThroughDate { get; internal set; }

    [ColumnType(ENColType.ctPaymentMethod)]
    public string PaymentMethod { get; internal set; }

    [ColumnType(ENColType.ctPayrollItem)]
    public string PayrollItem { get; internal set; }

    /// <summary>
    /// Percent, PercentChange and the two PercentOfTotal columns are nullable decimals, like the
    /// amount columns.
    /// </summary>
    [ColumnType(ENColType.ctPercent)]
    public decimal? Percent { get; internal set; }

    [ColumnType(ENColType.ctPercentChange)]
    public decimal? PercentChange { get; internal set; }

    [ColumnType(ENColType.ctPercentOfTotalRetail)]
    public decimal? PercentOfTotalRetail { get; internal set; }

    [ColumnType(ENColType.ctPercentOfTotalValue)]
    public decimal? PercentOfTotalValue { get; internal set; }

    /// <summary>
    /// PhysicalCount, the Quantity columns and ReorderPoint are decimals, so fractional counts fit.
    /// </summary>
    [ColumnType(ENColType.ctPhysicalCount)]
    public decimal? PhysicalCount { get; internal set; }

    [ColumnType(ENColType.ctPONumber)]
    public string PONumber { get; internal set; }

    [ColumnType(ENColType.ctPrintStatus)]
    public string PrintStatus { get; internal set; }

    [ColumnType(ENColType.ctProgressAmount)]
    public decimal? ProgressAmount { get; internal set; }

    [ColumnType(ENColType.ctProgressPercent)]
    public decimal? ProgressPercent { get; internal set; }

    [ColumnType(ENColType.ctQuantity)]
    public decimal? Quantity { get; internal set; }

    [ColumnType(ENColType.ctQuantityAvailable)]
    public decimal? QuantityAvailable { get; internal set; }

    [ColumnType(ENColType.ctQuantityOnHand)]
    public decimal? QuantityOnHand { get; internal set; }

    [ColumnType(ENColType.ctQuantityOnOrder)]
    public decimal? QuantityOnOrder { get; internal set; }

    [ColumnType(ENColType.ctQuantityOnPendingBuild)]
    public decimal? QuantityOnPendingBuild { get; internal set; }

    [ColumnType(ENColType.ctQuantityOnSalesOrder)]
    public decimal? QuantityOnSalesOrder { get; internal set; }

    [ColumnType(ENColType.ctReceivedQuantity)]
    public decimal? ReceivedQuantity { get; internal set; }

    [ColumnType(ENColType.ctRefNumber)]
    public string RefNumber { get; internal set; }

    [ColumnType(ENColType.ctReorderPoint)]
    public decimal? ReorderPoint { get; internal set; }

    [ColumnType(ENColType.ctRetailValueOnHand)]
    public decimal? RetailValueOnHand { get; internal set; }

    [ColumnType(ENColType.ctRunningBalance)]
    public decimal? RunningBalance { get; internal set; }

    [ColumnType(ENColType.ctSalesPerWeek)]
    public decimal? SalesPerWeek { get; internal set; }

    [ColumnType(ENColType.ctSalesRep)]
    public string SalesRep { get; internal set; }

    [ColumnType(ENColType.ctSalesTaxCode)]
    public string SalesTaxCode { get; internal set; }

    [ColumnType(ENColType.ctShipDate)]
    public DateTime? ShipDate { get; internal set; }

    [ColumnType(ENColType.ctShipMethod)]
    public string ShipMethod { get; internal set; }

    /// <summary>
    /// ShipToAddr1 to ShipToAddr5 map onto ctShipToAddr1 to ctShipToAddr5 and are separate from the
    /// Addr columns.
    /// </summary>
    [ColumnType(ENColType.ctShipToAddr1)]
    public string ShipToAddr1 { get; internal set; }

    [ColumnType(ENColType.ctShipToAddr2)]
    public string ShipToAddr2 { get; internal set; }

    [ColumnType(ENColType.ctShipToAddr3)]
    public string ShipToAddr3 { get; internal set; }

    [ColumnType(ENColType.ctShipToAddr4)]
    public string ShipToAddr4 { get; internal set; }

    [ColumnType(ENColType.ctShipToAddr5)]
    public string ShipToAddr5 { get; internal set; }

    [ColumnType(ENColType.ctSONumber)]
    public string SONumber { get; internal set; }

    [ColumnType(ENColType.ctSourceName)]
    public string SourceName { get; internal set; }

    [ColumnType(ENColType.ctSplitAccount)]
    public string SplitAccount { get; internal set; }

    /// <summary>
    /// SSNOrTaxID holds its column as plain text.
    /// </summary>
    [ColumnType(ENColType.ctSSNOrTaxID)]
    public string SSNOrTaxID { get; internal set; }

    /// <summary>
    /// SuggestedReorder is a string, while ReorderPoint is a nullable decimal.
    /// </summary>
    [ColumnType(ENColType.ctSuggestedReorder)]
    public string SuggestedReorder { get; internal set; }

    [ColumnType(ENColType.ctTaxLine)]
    public string TaxLine { get; internal set; }

    [ColumnType(ENColType.ctTaxTableVersion)]
    public string TaxTableVersion { get; internal set; }

    [ColumnType(ENColType.ctTerms)]
    public string Terms { get; internal set; }

    /// <summary>
    /// Total uses ctTotal, the same column type as Total in the aging row.
    /// </summary>
    [ColumnType(ENColType.ctTotal)]
    public decimal? Total { get; internal set; }

    [ColumnType(ENColType.ctTxnID)]
    public string TxnID { get; internal set; }

    /// <summary>
    /// TxnNumber is a nullable int, while TxnID is a string.
    /// </summary>
    [ColumnType(ENColType.ctTxnNumber)]
    public int? TxnNumber { get; internal set; }

    [ColumnType(ENColType.ctTxnType)]
    public string TxnType { get; internal set; }

    [ColumnType(ENColType.ctUnitPrice)]
    public decimal? UnitPrice { get; internal set; }

    [ColumnType(ENColType.ctUserEdit)]
    public string UserEdit { get; internal set; }

    [ColumnType(ENColType.ctValueOnHand)]
    public decimal? ValueOnHand { get; internal set; }

    [ColumnType(ENColType.ctWageBase)]
    public decimal? WageBase { get; internal set; }

    /// <summary>
    /// WageBaseTips is a nullable decimal column separate from WageBase.
    /// </summary>
    [ColumnType(ENColType.ctWageBaseTips)]
    public decimal? WageBaseTips { get; internal set; }
  }
}
