/*
 * Three special item kinds, numbered 0 to 2, each with its name after the sit prefix as
 * description text.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSpecialItemType
  {
    [Description("FinanceCharge")]
    sitFinanceCharge = 0,

    [Description("ReimbursableExpenseGroup")]
    sitReimbursableExpenseGroup = 1,

    [Description("ReimbursableExpenseSubtotal")]
    sitReimbursableExpenseSubtotal = 2
  }
}
