/*
 * Twenty-eight column groupings in alphabetical order, numbered 0 to 27, each tagged with its name
 * after the scb prefix. It matches ENSummarizeRowsBy member for member up to ShipMethod (20). It
 * has no TaxLine, so every value from Terms onward sits one lower than its row counterpart.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSummarizeColumnsBy
  {
    [Description("Account")]
    scbAccount = 0,

    [Description("BalanceSheet")]
    scbBalanceSheet = 1,

    [Description("Class")]
    scbClass = 2,

    [Description("Customer")]
    scbCustomer = 3,

    [Description("CustomerType")]
    scbCustomerType = 4,

    [Description("Day")]
    scbDay = 5,

    [Description("Employee")]
    scbEmployee = 6,

    [Description("FourWeek")]
    scbFourWeek = 7,

    [Description("HalfMonth")]
    scbHalfMonth = 8,

    [Description("IncomeStatement")]
    scbIncomeStatement = 9,

    [Description("ItemDetail")]
    scbItemDetail = 10,

    [Description("ItemType")]
    scbItemType = 11,

    [Description("Month")]
    scbMonth = 12,

    [Description("Payee")]
    scbPayee = 13,

    [Description("PaymentMethod")]
    scbPaymentMethod = 14,

    [Description("PayrollItemDetail")]
    scbPayrollItemDetail = 15,

    [Description("PayrollYtdDetail")]
    scbPayrollYtdDetail = 16,

    [Description("Quarter")]
    scbQuarter = 17,

    [Description("SalesRep")]
    scbSalesRep = 18,

    [Description("SalesTaxCode")]
    scbSalesTaxCode = 19,

    [Description("ShipMethod")]
    scbShipMethod = 20,

    /// <summary>
    /// Terms is 21 here but 22 in ENSummarizeRowsBy. An integer cast between the two enums would
    /// turn scbTerms into srbTaxLine.
    /// </summary>
    [Description("Terms")]
    scbTerms = 21,

    [Description("TotalOnly")]
    scbTotalOnly = 22,

    [Description("TwoWeek")]
    scbTwoWeek = 23,

    [Description("Vendor")]
    scbVendor = 24,

    [Description("VendorType")]
    scbVendorType = 25,

    [Description("Week")]
    scbWeek = 26,

    /// <summary>
    /// scbYear = 27 equals srbWeek, not srbYear (28), so a plain cast shifts the meaning here as
    /// well.
    /// </summary>
    [Description("Year")]
    scbYear = 27
  }
}
