/*
 * Lists twelve box categories as ints 0 to 11, and each carries a Description equal to its name
 * without the mc prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Specifies mapping category.
    /// </summary>
    public enum ENMappingCategory : int
    {
        [Description("BOX1")]
        mcBOX1 = 0,

        [Description("BOX2")]
        mcBOX2 = 1,

        [Description("BOX3")]
        mcBOX3 = 2,

        [Description("BOX4")]
        mcBOX4 = 3,

        [Description("BOX5")]
        mcBOX5 = 4,

        [Description("BOX6")]
        mcBOX6 = 5,

        [Description("BOX7")]
        mcBOX7 = 6,

        [Description("BOX8")]
        mcBOX8 = 7,

        [Description("BOX9")]
        mcBOX9 = 8,

        [Description("BOX10")]
        mcBOX10 = 9,

        /// <summary>
        /// Numbering stays consecutive while the names jump from BOX10 to BOX13, so mcBOX13 is 10
        /// and mcBOX14 is 11, not the box number.
        /// </summary>
        [Description("BOX13")]
        mcBOX13 = 10,

        [Description("BOX14")]
        mcBOX14 = 11,
    }
}
