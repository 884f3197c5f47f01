namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
   /// </summary>
   public interface IVendorCreditModRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorCreditMod">VendorCreditMod</see> response.
      /// </summary>
      IVendorCreditRet VendorCreditRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="VendorCreditMod">VendorCreditMod</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
