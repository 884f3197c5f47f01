/*
 * Response to a data extension add, with the resulting IDataExtRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtAddRs : IResponse {
		IDataExtRet DataExtRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
