/*
 * Seven status values in alphabetical order, numbered 0 to 6 with no gaps. Each description is the
 * member name after the ss prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENServiceStatus
  {
    [Description("Active")]
    ssActive = 0,

    [Description("Expired")]
    ssExpired = 1,

    [Description("Never")]
    ssNever = 2,

    [Description("Pending")]
    ssPending = 3,

    [Description("Suspended")]
    ssSuspended = 4,

    [Description("Terminated")]
    ssTerminated = 5,

    [Description("Trial")]
    ssTrial = 6
  }
}
