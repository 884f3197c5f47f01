/*
 * Queries time-tracking transactions by a list of transaction IDs or by a filter, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTimeTrackingTxnQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        ITimeTrackingTxnFilter TimeTrackingTxnFilter {get;}
        ENORTimeTrackingTxnQuery ortype {get;}
    }
}
