/*
 * Filters time-tracking entities by list ID list or full-name list, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTimeTrackingEntityFilter : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        ENORTimeTrackingEntityFilter ortype {get;}
    }
}
