/*
 * Discount item as read back. It adds ListID, EditSequence, timestamps, FullName, Sublevel and
 * DataExtRetList to the add fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType FullName { get; }
        /// <summary>
        /// A plain string here, where the add and edit requests take an IBarCode.
        /// </summary>
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBIntType Sublevel { get; }
        IQBStringType ItemDesc { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORDiscountRate ORDiscountRate { get; }
        IQBBaseRef AccountRef { get; }
        IQBGUIDType ExternalGUID { get; }
        IDataExtRetList DataExtRetList { get; }
    }
}
