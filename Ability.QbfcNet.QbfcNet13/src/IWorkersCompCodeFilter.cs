namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The filters which apply on a <see cref="WorkersCompCodeQuery">WorkersCompCodeQuery</see> request.
   /// </summary>
   public interface IWorkersCompCodeFilter : IQBBase { 
      /// <summary>
      /// Sets the MaxReturnedType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBIntType MaxReturned { get; }

      /// <summary>
      /// Sets the ActiveType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBENActiveStatusType ActiveStatus { get; }

      /// <summary>
      /// Sets the FromModifiedDateType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBDateTimeType FromModifiedDate { get; }

      /// <summary>
      /// Sets the ToModifiedDateType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBDateTimeType ToModifiedDate { get; }

      /// <summary>
      /// Returns the ORNameFilter in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see> request.
      /// </summary>
      IORNameFilter ORNameFilter { get; }

      /// <summary>
      /// Sets the FromEffectiveDateType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBDateType FromEffectiveDate { get; }

      /// <summary>
      /// Sets the ToEffectiveDateType in a <see cref="WorkersCompCodeFilter">WorkersCompCodeFilter</see>.
      /// </summary>
      IQBDateType ToEffectiveDate { get; }
   }
}
