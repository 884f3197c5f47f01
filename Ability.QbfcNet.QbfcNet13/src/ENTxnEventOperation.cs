/*
 * Add 0, Modify 1 and Delete 2, listed in that order rather than alphabetically.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnEventOperation
  {
    [Description("Add")]
    teoAdd = 0,

    [Description("Modify")]
    teoModify = 1,

    [Description("Delete")]
    teoDelete = 2
  }
}
