/*
 * Unit-of-measure set query built from an ORListQuery plus IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUnitOfMeasureSetQuery : IQBBase
    {
        IORListQuery ORListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
