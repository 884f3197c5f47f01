/*
 * Result of a discount item add: the item record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountAddRs : IResponse
    {
        IItemDiscountRet ItemDiscountRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
