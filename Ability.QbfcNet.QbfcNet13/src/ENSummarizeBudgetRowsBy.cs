/*
 * Row groupings Account 0, Class 1 and Customer 2. Class is 1 here but 0 in
 * ENSummarizeBudgetColumnsBy.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSummarizeBudgetRowsBy
  {
    [Description("Account")]
    sbrbAccount = 0,

    [Description("Class")]
    sbrbClass = 1,

    [Description("Customer")]
    sbrbCustomer = 2
  }
}
