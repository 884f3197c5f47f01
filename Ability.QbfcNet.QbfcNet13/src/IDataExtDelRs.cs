/*
 * Response to a value delete, with IDataExtDelRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDelRs : IResponse {
		IDataExtDelRet DataExtDelRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
