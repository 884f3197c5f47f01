using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies contents of event.
    /// </summary>
    public enum ENOREvent : int
    {
        /// <summary>
        /// Unlike the other unions, NA is last here, with value 3, and every Description begins
        /// with "v". A value left at its default of 0 therefore means a data event, not NA.
        /// </summary>
        [Description("vDataEvent")]
        orevDataEvent = 0,

        [Description("vUIEvent")]
        orevUIEvent = 1,

        [Description("vUIExtensionEvent")]
        orevUIExtensionEvent = 2,

        /// <summary>
        /// Keep NA at 3, so that stored values for the other three events keep their meaning.
        /// </summary>
        [Description("vNA")]
        orevNA = 3,
    }
}
