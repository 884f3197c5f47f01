/*
 * Returned shipping line: an amount and an account reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShippingLineRet : IQBBase
	{
		IQBAmountType Amount { get; }
		IQBBaseRef AccountRef { get; }
	}
}
