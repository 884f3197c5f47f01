namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorAdd">VendorAdd</see> request.
   /// </summary>
   public interface IVendorAddRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorAdd">VendorAdd</see> response.
      /// </summary>
      IVendorRet VendorRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="VendorAdd">VendorAdd</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
