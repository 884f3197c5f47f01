/*
 * Reply to a currency query, holding the matching currency list.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICurrencyQueryRs : IResponse // CurrencyQueryRs
    {
		ICurrencyRetList CurrencyRetList { get; } // [$0/1] [CurrencyRetList]
    }
}
