namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorTypeAdd">VendorTypeAdd</see> request.
   /// </summary>
   public interface IVendorTypeAddRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorTypeAdd">VendorTypeAdd</see> response.
      /// </summary>
      IVendorTypeRet VendorTypeRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="VendorTypeAdd">VendorTypeAdd</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
