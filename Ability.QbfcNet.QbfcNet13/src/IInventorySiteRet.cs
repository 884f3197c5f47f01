/*
 * Inventory site as read back, with the IInventorySiteMod fields except IncludeRetElementList,
 * plus TimeCreated, TimeModified, IsDefaultSite and an address block.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ParentSiteRef { get; }
        /// <summary>
        /// IsDefaultSite appears only here, so it can be read but not set through the site add or
        /// edit requests.
        /// </summary>
        IQBBoolType IsDefaultSite { get; }
        IQBStringType SiteDesc { get; }
        IQBStringType Contact { get; }
        IQBStringType Phone { get; }
        IQBStringType Fax { get; }
        IQBStringType Email { get; }
        ISiteAddress SiteAddress { get; }
        IAddressBlock SiteAddressBlock { get; }
    }
}
