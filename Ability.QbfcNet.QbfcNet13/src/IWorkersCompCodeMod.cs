namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
   /// </summary>
   public interface IWorkersCompCodeMod : IQBBase { 
      /// <summary>
      /// Sets the ListIDType in a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IQBIDType ListID { get; }

      /// <summary>
      /// Sets the EditSequenceType in a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Sets the NameType in a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Sets the IsActiveType in a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Sets the DescType in a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IQBStringType Desc { get; }

      /// <summary>
      /// Returns the list of RateEntry lines within a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IRateEntryList RateEntryList { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="WorkersCompCodeMod">WorkersCompCodeMod</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
