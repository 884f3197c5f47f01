/*
 * Mapping change response returning one IForm1099CategoryAccountMappingRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IForm1099CategoryAccountMappingModRs : IResponse
	{
		IForm1099CategoryAccountMappingRet Form1099CategoryAccountMappingRet { get; }
	}
}
