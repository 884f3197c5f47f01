using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// REquired in multicurrency transactions. Union operator to specify whether the transaction is a home currency adjustment transaction or a foreign currency transaction.
    /// </summary>
    public enum ENORHomeCurrencyAdjustment : int
    {
        /// <summary>
        /// NA (0) is the default. A transaction is either marked as a home currency adjustment or
        /// given an exchange rate.
        /// </summary>
        [Description("NA")]
        orhcaNA = 0,

        [Description("IsHomeCurrencyAdjustment")]
        orhcaIsHomeCurrencyAdjustment = 1,

        [Description("CurrencyExchangeRate")]
        orhcaCurrencyExchangeRate = 2,
    }
}
