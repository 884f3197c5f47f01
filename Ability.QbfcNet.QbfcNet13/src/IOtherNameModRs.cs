/*
 * Answers an other-name modify with the returned record and an error-recovery block.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameModRs : IResponse {
        IOtherNameRet OtherNameRet {get;}
        IErrorRecovery ErrorRecovery {get;}
    }
}
