namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
   /// </summary>
   public interface IVendorCreditQueryRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorCreditQuery">VendorCreditQuery</see> response.
      /// </summary>
      IVendorCreditRetList VendorCreditRetList { get; }
   }
}
