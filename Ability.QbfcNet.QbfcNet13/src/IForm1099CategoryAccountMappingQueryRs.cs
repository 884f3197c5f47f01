/*
 * Mapping query response with the same single member as the modify response.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IForm1099CategoryAccountMappingQueryRs : IResponse
	{
		IForm1099CategoryAccountMappingRet Form1099CategoryAccountMappingRet { get; }
	}
}
