/*
 * Response to a definition add, returning the IDataExtDefRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefAddRs : IResponse {
		IDataExtDefRet DataExtDefRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
