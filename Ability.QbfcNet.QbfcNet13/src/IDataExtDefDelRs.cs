/*
 * Response to a definition delete, with IDataExtDefDelRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefDelRs : IResponse {
		IDataExtDefDelRet DataExtDefDelRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
