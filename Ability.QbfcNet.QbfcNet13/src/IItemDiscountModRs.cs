/*
 * Result of a discount item edit: the item record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountModRs : IResponse
    {
        IItemDiscountRet ItemDiscountRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
