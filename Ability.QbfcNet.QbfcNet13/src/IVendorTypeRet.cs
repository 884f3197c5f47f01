namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned in a Vendor Type.
   /// </summary>
   public interface IVendorTypeRet : IQBBase { 
      /// <summary>
      /// Returns the ListIDType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBIDType ListID { get; }

      /// <summary>
      /// Returns the TimeCreatedType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBDateTimeType TimeCreated { get; }

      /// <summary>
      /// Returns the TimeModifiedType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBDateTimeType TimeModified { get; }

      /// <summary>
      /// Returns the EditSequenceType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Returns the NameType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Returns the FullNameType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBStringType FullName { get; }

      /// <summary>
      /// Returns the IsActiveType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Returns the ParentRefType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBBaseRef ParentRef { get; }

      /// <summary>
      /// Returns the SublevelType in a <see cref="VendorTypeRet">VendorTypeRet</see>.
      /// </summary>
      IQBIntType Sublevel { get; }
   }
}
