namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// Returns the <see cref="VendorTypeQuery">VendorType Query</see> response MetaData.
   /// </summary>
   public interface IVendorTypeMetaData : IQBBase { 
      /// <summary>
      /// Returns the MaxCapacityType in a <see cref="VendorTypeMetaData">VendorTypeMetaData</see>.
      /// </summary>
      IQBIntType MaxCapacity { get; }
   }
}
