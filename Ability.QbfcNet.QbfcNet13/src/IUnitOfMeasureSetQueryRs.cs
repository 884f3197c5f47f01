/*
 * Response to a unit-of-measure set query, exposing an IUnitOfMeasureSetRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUnitOfMeasureSetQueryRs : IResponse
    {
        IUnitOfMeasureSetRetList UnitOfMeasureSetRetList { get; }
    }
}
