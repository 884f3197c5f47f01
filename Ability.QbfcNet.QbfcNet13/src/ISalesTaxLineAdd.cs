/*
 * Sales tax line for an add, pairing an ORSalesTaxLineAdd choice object with an account reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxLineAdd : IQBBase
	{
		IORSalesTaxLineAdd ORSalesTaxLineAdd { get; }
		IQBBaseRef AccountRef { get; }
	}
}
