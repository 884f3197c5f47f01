/*
 * Answers an other-name add with the returned record and an error-recovery block.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameAddRs : IResponse {
        IOtherNameRet OtherNameRet {get;}
        IErrorRecovery ErrorRecovery {get;}
    }
}
