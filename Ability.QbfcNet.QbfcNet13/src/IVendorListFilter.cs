namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The filters which apply on a <see cref="VendorQuery">VendorQuery</see> request.
   /// </summary>
   public interface IVendorListFilter : IQBBase { 
      /// <summary>
      /// Sets the MaxReturnedType in a <see cref="VendorListFilter">VendorListFilter</see>.
      /// </summary>
      IQBIntType MaxReturned { get; }

      /// <summary>
      /// Sets the ActiveType in a <see cref="VendorListFilter">VendorListFilter</see>.
      /// </summary>
      IQBENActiveStatusType ActiveStatus { get; }

      /// <summary>
      /// Sets the FromModifiedDateType in a <see cref="VendorListFilter">VendorListFilter</see>.
      /// </summary>
      IQBDateTimeType FromModifiedDate { get; }

      /// <summary>
      /// Sets the ToModifiedDateType in a <see cref="VendorListFilter">VendorListFilter</see>.
      /// </summary>
      IQBDateTimeType ToModifiedDate { get; }

      /// <summary>
      /// Returns the ORNameFilter in a <see cref="VendorListFilter">VendorListFilter</see> request.
      /// </summary>
      IORNameFilter ORNameFilter { get; }

      /// <summary>
      /// Returns the TotalBalanceFilter in a <see cref="VendorListFilter">VendorListFilter</see> request.
      /// </summary>
      ITotalBalanceFilter TotalBalanceFilter { get; }

      /// <summary>
      /// Returns the CurrencyFilter in a <see cref="VendorListFilter">VendorListFilter</see> request.
      /// </summary>
      ICurrencyFilter CurrencyFilter { get; }

      /// <summary>
      /// Returns the ClassFilter in a <see cref="VendorListFilter">VendorListFilter</see> request.
      /// </summary>
      IClassFilter ClassFilter { get; }
   }
}
