/*
 * Three subscription kinds, numbered 0 to 2. The st prefix also appears in ENStatus.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSubscriptionType
  {
    [Description("Data")]
    stData = 0,

    [Description("UI")]
    stUI = 1,

    [Description("UIExtension")]
    stUIExtension = 2
  }
}
