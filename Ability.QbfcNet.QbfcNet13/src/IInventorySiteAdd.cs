/*
 * Request to create an inventory site with name, parent site, contact details and address. Unlike
 * IInventorySiteMod, it carries no ListID or EditSequence.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteAdd : IQBBase
    {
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
