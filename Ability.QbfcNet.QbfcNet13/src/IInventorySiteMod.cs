/*
 * Edit request for an inventory site. It repeats every IInventorySiteAdd member and adds ListID
 * and EditSequence to name the record being changed.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteMod : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ParentSiteRef { get; }
        IQBStringType SiteDesc { get; }
        IQBStringType Contact { get; }
        IQBStringType Phone { get; }
        IQBStringType Fax { get; }
        IQBStringType Email { get; }
        ISiteAddress SiteAddress { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
