/*
 * Answers an other-name query with a list of returned records.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameQueryRs : IResponse {
        IOtherNameRetList OtherNameRetList {get;}
    }
}
