namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
   /// </summary>
   public interface IWorkersCompCodeModRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> response.
      /// </summary>
      IWorkersCompCodeRet WorkersCompCodeRet { get; }

      /// <summary>
      /// The Error Recovery for a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> response.
      /// </summary>
      IErrorRecovery ErrorRecovery { get; }
   }
}
