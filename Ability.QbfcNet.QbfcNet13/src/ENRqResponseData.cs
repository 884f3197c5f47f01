/*
 * There are two members, 0 and 1. Their descriptions drop only the rrd prefix and keep the rd that
 * follows it.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENRqResponseData
  {
    [Description("rdIncludeAll")]
    rrdrdIncludeAll = 0,

    [Description("rdIncludeNone")]
    rrdrdIncludeNone = 1
  }
}
