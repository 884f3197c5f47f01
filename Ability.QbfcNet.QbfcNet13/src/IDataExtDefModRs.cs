/*
 * Response to a definition change, returning the IDataExtDefRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefModRs : IResponse {
		IDataExtDefRet DataExtDefRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
