namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
   /// </summary>
   public interface IWorkersCompCodeAddRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> response.
      /// </summary>
      IWorkersCompCodeRet WorkersCompCodeRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
