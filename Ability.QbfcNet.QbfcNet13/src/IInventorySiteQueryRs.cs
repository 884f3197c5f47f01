/*
 * Query result holding a list of site records, with no ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteQueryRs : IResponse
    {
        IInventorySiteRetList InventorySiteRetList { get; }
    }
}
