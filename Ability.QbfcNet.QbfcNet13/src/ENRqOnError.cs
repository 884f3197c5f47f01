/*
 * Three on-error choices, numbered 0 to 2, each described by its name without the roe prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENRqOnError
  {
    [Description("Stop")]
    roeStop = 0,

    [Description("Continue")]
    roeContinue = 1,

    [Description("Rollback")]
    roeRollback = 2
  }
}
