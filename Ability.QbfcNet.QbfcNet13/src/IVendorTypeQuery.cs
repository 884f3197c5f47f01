namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorTypeQuery">VendorTypeQuery</see> request.
   /// </summary>
   public interface IVendorTypeQuery : IQBBase { 
      /// <summary>
      /// Returns the ORListQuery in a <see cref="VendorTypeQuery">VendorTypeQuery</see> request.
      /// </summary>
      IORListQuery ORListQuery { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorTypeQuery">VendorTypeQuery</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
