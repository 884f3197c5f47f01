/*
 * Three budget column groupings, Class 0, Customer 1 and Date 2, each described by its name
 * without the prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSummarizeBudgetColumnsBy
  {
    [Description("Class")]
    sbcbClass = 0,

    [Description("Customer")]
    sbcbCustomer = 1,

    [Description("Date")]
    sbcbDate = 2
  }
}
