/*
 * Add response exposing only an ORSpecialItemRet choice object and no error-recovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISpecialItemAddRs : IResponse
	{
		IORSpecialItemRet ORSpecialItemRet { get; }
	}
}
