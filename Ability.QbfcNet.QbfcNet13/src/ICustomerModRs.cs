namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// The modify response has the same shape as the add response: the record plus ErrorRecovery.
	/// </summary>
	public interface ICustomerModRs : IResponse {
		ICustomerRet CustomerRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
