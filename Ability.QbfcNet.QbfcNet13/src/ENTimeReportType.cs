/*
 * Four time report kinds in alphabetical order, numbered 0 to 3, each described by its name after
 * the trt prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTimeReportType
  {
    [Description("TimeByItem")]
    trtTimeByItem = 0,

    [Description("TimeByJobDetail")]
    trtTimeByJobDetail = 1,

    [Description("TimeByJobSummary")]
    trtTimeByJobSummary = 2,

    [Description("TimeByName")]
    trtTimeByName = 3
  }
}
