/*
 * Vehicle query built from an ORListQuery plus IncludeRetElementList, like the unit-of-measure set
 * query.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleQuery : IQBBase
    {
        IORListQuery ORListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
