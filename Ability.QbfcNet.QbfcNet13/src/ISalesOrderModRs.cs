/*
 * Response extending IResponse with an ISalesOrderRet and an IErrorRecovery, shaped like
 * ISalesOrderAddRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderModRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.ISalesOrderRet SalesOrderRet { get; }
		
		Ability.QbfcNet.QbfcNet13.IErrorRecovery ErrorRecovery { get; }
	}
}
