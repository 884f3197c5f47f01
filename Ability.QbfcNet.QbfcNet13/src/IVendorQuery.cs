namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorQuery">VendorQuery</see> request.
   /// </summary>
   public interface IVendorQuery : IIteratorRq, IQBBase { 
      /// <summary>
      /// Returns the ORVendorListQuery in a <see cref="VendorQuery">VendorQuery</see> request.
      /// </summary>
      IORVendorListQuery ORVendorListQuery { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorQuery">VendorQuery</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }

      /// <summary>
      /// Returns the list of OwnerIDs returned in response to a <see cref="VendorQuery">VendorQuery</see> request.
      /// </summary>
      IGUIDList OwnerIDList { get; }
   }
}
