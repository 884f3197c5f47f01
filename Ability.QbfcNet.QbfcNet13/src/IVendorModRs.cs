namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorMod">VendorMod</see> request.
   /// </summary>
   public interface IVendorModRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorMod">VendorMod</see> response.
      /// </summary>
      IVendorRet VendorRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="VendorMod">VendorMod</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
