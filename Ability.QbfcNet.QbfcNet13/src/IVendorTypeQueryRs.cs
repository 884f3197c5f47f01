namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorTypeQuery">VendorTypeQuery</see> request.
   /// </summary>
   public interface IVendorTypeQueryRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorTypeQuery">VendorTypeQuery</see> response.
      /// </summary>
      IVendorTypeRetList VendorTypeRetList { get; }
   }
}
