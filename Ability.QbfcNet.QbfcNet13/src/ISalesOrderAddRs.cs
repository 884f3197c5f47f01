/*
 * Response extending IResponse with an ISalesOrderRet and an IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderAddRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.ISalesOrderRet SalesOrderRet { get; }
		
		Ability.QbfcNet.QbfcNet13.IErrorRecovery ErrorRecovery { get; }
	}
}
