namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
   /// </summary>
   public interface IVendorCreditAddRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="VendorCreditAdd">VendorCreditAdd</see> response.
      /// </summary>
      IVendorCreditRet VendorCreditRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="VendorCreditAdd">VendorCreditAdd</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
