/*
 * Display formatting for a currency: thousands separator and its grouping, number of decimal
 * places and decimal separator, each optional and each given as an enum type.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICurrencyFormat : IQBBase // CurrencyFormat
    {
		IQBENThousandSeparatorType ThousandSeparator { get; } // [Optional] [ENThousandSeparatorType]
		IQBENThousandSeparatorGroupingType ThousandSeparatorGrouping { get; } // [Optional] [ENThousandSeparatorGroupingType]
		IQBENDecimalPlacesType DecimalPlaces { get; } // [Optional] [ENDecimalPlacesType]
		IQBENDecimalSeparatorType DecimalSeparator { get; } // [Optional] [ENDecimalSeparatorType]
    }
}
