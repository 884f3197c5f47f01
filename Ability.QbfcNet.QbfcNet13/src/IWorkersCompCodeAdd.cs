namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
   /// </summary>
   public interface IWorkersCompCodeAdd : IQBBase { 
      /// <summary>
      /// Sets the NameType in a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Sets the IsActiveType in a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Sets the DescType in a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
      /// </summary>
      IQBStringType Desc { get; }

      /// <summary>
      /// Returns the list of RateEntry lines within a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
      /// </summary>
      IRateEntryList RateEntryList { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="WorkersCompCodeAdd">WorkersCompCodeAdd</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
