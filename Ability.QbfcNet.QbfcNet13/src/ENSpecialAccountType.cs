/*
 * Twenty-one special account kinds, listed alphabetically and numbered 0 to 20 without gaps.
 * DescriptionAttribute tags each one with its name minus the sat prefix. The numbers are explicit,
 * so adding a member in its alphabetical place means renumbering every member after it. That
 * changes what any stored or cast integer maps to.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSpecialAccountType
  {
    [Description("AccountsPayable")]
    satAccountsPayable = 0,

    [Description("AccountsReceivable")]
    satAccountsReceivable = 1,

    [Description("CondenseItemAdjustmentExpenses")]
    satCondenseItemAdjustmentExpenses = 2,

    [Description("CostOfGoodsSold")]
    satCostOfGoodsSold = 3,

    [Description("DirectDepositLiabilities")]
    satDirectDepositLiabilities = 4,

    [Description("Estimates")]
    satEstimates = 5,

    [Description("ExchangeGainLoss")]
    satExchangeGainLoss = 6,

    [Description("InventoryAssets")]
    satInventoryAssets = 7,

    [Description("ItemReceiptAccount")]
    satItemReceiptAccount = 8,

    [Description("OpeningBalanceEquity")]
    satOpeningBalanceEquity = 9,

    [Description("PayrollExpenses")]
    satPayrollExpenses = 10,

    [Description("PayrollLiabilities")]
    satPayrollLiabilities = 11,

    [Description("PettyCash")]
    satPettyCash = 12,

    [Description("PurchaseOrders")]
    satPurchaseOrders = 13,

    [Description("ReconciliationDifferences")]
    satReconciliationDifferences = 14,

    [Description("RetainedEarnings")]
    satRetainedEarnings = 15,

    [Description("SalesOrders")]
    satSalesOrders = 16,

    [Description("SalesTaxPayable")]
    satSalesTaxPayable = 17,

    [Description("UncategorizedExpenses")]
    satUncategorizedExpenses = 18,

    [Description("UncategorizedIncome")]
    satUncategorizedIncome = 19,

    /// <summary>
    /// This is the highest value, 20. A member appended after it would take 21 and leave all
    /// existing numbers unchanged.
    /// </summary>
    [Description("UndepositedFunds")]
    satUndepositedFunds = 20
  }
}
