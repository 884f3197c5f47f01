namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned for a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> request.
   /// </summary>
   public interface IWorkersCompCodeQueryRs : IResponse { 
      /// <summary>
      /// The results for a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> response.
      /// </summary>
      IWorkersCompCodeRetList WorkersCompCodeRetList { get; }
   }
}
