/*
 * Response to a terms add, with IDateDrivenTermsRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDateDrivenTermsAddRs : IResponse {
		IDateDrivenTermsRet DateDrivenTermsRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
