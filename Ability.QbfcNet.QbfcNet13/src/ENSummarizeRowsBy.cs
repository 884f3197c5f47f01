/*
 * Twenty-nine row groupings in alphabetical order, numbered 0 to 28, each described by its name
 * after the srb prefix. It holds every grouping from ENSummarizeColumnsBy plus TaxLine.
 * ENSummaryReportBasis uses the same srb prefix, so members are told apart only by their enum
 * type.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSummarizeRowsBy
  {
    [Description("Account")]
    srbAccount = 0,

    [Description("BalanceSheet")]
    srbBalanceSheet = 1,

    [Description("Class")]
    srbClass = 2,

    [Description("Customer")]
    srbCustomer = 3,

    [Description("CustomerType")]
    srbCustomerType = 4,

    [Description("Day")]
    srbDay = 5,

    [Description("Employee")]
    srbEmployee = 6,

    [Description("FourWeek")]
    srbFourWeek = 7,

    [Description("HalfMonth")]
    srbHalfMonth = 8,

    [Description("IncomeStatement")]
    srbIncomeStatement = 9,

    [Description("ItemDetail")]
    srbItemDetail = 10,

    [Description("ItemType")]
    srbItemType = 11,

    [Description("Month")]
    srbMonth = 12,

    [Description("Payee")]
    srbPayee = 13,

    [Description("PaymentMethod")]
    srbPaymentMethod = 14,

    [Description("PayrollItemDetail")]
    srbPayrollItemDetail = 15,

    [Description("PayrollYtdDetail")]
    srbPayrollYtdDetail = 16,

    [Description("Quarter")]
    srbQuarter = 17,

    [Description("SalesRep")]
    srbSalesRep = 18,

    [Description("SalesTaxCode")]
    srbSalesTaxCode = 19,

    [Description("ShipMethod")]
    srbShipMethod = 20,

    /// <summary>
    /// TaxLine at 21 has no column counterpart. Every member after it is one higher than the
    /// same-named column member; for example, srbVendor is 25 and scbVendor is 24.
    /// </summary>
    [Description("TaxLine")]
    srbTaxLine = 21,

    [Description("Terms")]
    srbTerms = 22,

    [Description("TotalOnly")]
    srbTotalOnly = 23,

    [Description("TwoWeek")]
    srbTwoWeek = 24,

    [Description("Vendor")]
    srbVendor = 25,

    [Description("VendorType")]
    srbVendorType = 26,

    [Description("Week")]
    srbWeek = 27,

    [Description("Year")]
    srbYear = 28
  }
}
