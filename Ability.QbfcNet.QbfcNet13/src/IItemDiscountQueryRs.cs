/*
 * Query result holding a list of discount item records, with no ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountQueryRs : IResponse
    {
        IItemDiscountRetList ItemDiscountRetList { get; }
    }
}
