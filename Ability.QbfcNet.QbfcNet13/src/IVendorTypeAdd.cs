namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
   /// </summary>
   public interface IVendorTypeAdd : IQBBase { 
      /// <summary>
      /// Sets the NameType in a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Sets the IsActiveType in a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Sets the ParentRefType in a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
      /// </summary>
      IQBBaseRef ParentRef { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
