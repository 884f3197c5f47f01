namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> request.
   /// </summary>
   public interface IWorkersCompCodeQuery : IQBBase { 
      /// <summary>
      /// Returns the ORWorkersCompCodeQuery in a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> request.
      /// </summary>
      IORWorkersCompCodeQuery ORWorkersCompCodeQuery { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
