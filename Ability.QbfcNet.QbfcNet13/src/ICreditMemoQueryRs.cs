/*
 * Reply to a credit memo query, holding the matching memo list.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditMemoQueryRs : IResponse // CreditMemoQueryRs
    {
		ICreditMemoRetList CreditMemoRetList { get; } // [$0/1] [CreditMemoRetList]
	}
}
