/*
 * Response to a value change, returning IDataExtRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtModRs : IResponse {
		IDataExtRet DataExtRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
