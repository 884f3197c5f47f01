/*
 * Response to a unit-of-measure set add, returning an IUnitOfMeasureSetRet and ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUnitOfMeasureSetAddRs : IResponse
    {
        IUnitOfMeasureSetRet UnitOfMeasureSetRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
