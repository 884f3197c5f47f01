using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying and filtering.
    /// </summary>
    public enum ENORARRefundCreditCardQuery : int
    {
        /// <summary>
        /// NA (0) means no choice of reference is made, and it is the default. Only one of the
        /// other choices applies to a query.
        /// </summary>
        [Description("NA")]
        orarrccqNA = 0,

        [Description("TxnIDList")]
        orarrccqTxnIDList = 1,

        [Description("RefNumberList")]
        orarrccqRefNumberList = 2,

        /// <summary>
        /// This is the case-sensitive form of reference number matching, kept apart from the plain
        /// list above it.
        /// </summary>
        [Description("RefNumberCaseSensitiveList")]
        orarrccqRefNumberCaseSensitiveList = 3,

        [Description("ARRefundCreditCardFilter")]
        orarrccqARRefundCreditCardFilter = 4,
    }
}
