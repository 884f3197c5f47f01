namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorQuery">VendorQuery</see> request.
   /// </summary>
   public interface IVendorQueryRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorQuery">VendorQuery</see> response.
      /// </summary>
      IVendorRetList VendorRetList { get; }
   }
}
