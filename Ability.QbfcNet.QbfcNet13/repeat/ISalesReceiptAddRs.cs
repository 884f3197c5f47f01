/*
 * Response extending IResponse that adds read-only access to an ISalesReceiptRet and an
 * IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptAddRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.ISalesReceiptRet SalesReceiptRet { get; }
		
		Ability.QbfcNet.QbfcNet13.IErrorRecovery ErrorRecovery { get; }
	}
}
