/*
 * Queries other names through an IORListQuery choice, with return elements and an owner ID list.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameQuery : IQBBase {
        IORListQuery ORListQuery {get;}
        IBSTRList IncludeRetElementList {get;}
        IGUIDList OwnerIDList {get;}
    }
}
