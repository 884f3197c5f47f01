/*
 * Filter on currency; its only member is the ORCurrencyFilter choice, marked $1/1.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICurrencyFilter : IQBBase // CurrencyFilter
    {
		IORCurrencyFilter ORCurrencyFilter { get; } // [$1/1] [ORCurrencyFilter]
    }
}
