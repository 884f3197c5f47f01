/*
 * Shipping line for an add: an amount and an account reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShippingLineAdd : IQBBase
	{
		IQBAmountType Amount { get; }
		IQBBaseRef AccountRef { get; }
	}
}
