/*
 * Two grouping patterns, 0 and 1. The descriptions repeat the member names after the tsg prefix,
 * underscores included.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENThousandSeparatorGrouping
  {
    [Description("XX_XXX_XXX")]
    tsgXX_XXX_XXX = 0,

    [Description("X_XX_XX_XXX")]
    tsgX_XX_XX_XXX = 1
  }
}
