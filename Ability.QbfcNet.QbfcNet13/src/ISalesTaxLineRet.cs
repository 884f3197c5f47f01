/*
 * Returned sales tax line, pairing an ORSalesTaxLineRet choice object with an account reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxLineRet : IQBBase
	{
		IORSalesTaxLineRet ORSalesTaxLineRet { get; }
		IQBBaseRef AccountRef { get; }
	}
}
