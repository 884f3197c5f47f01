namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
   /// </summary>
   public interface IVendorCreditQuery : IIteratorRq, IQBBase { 
      /// <summary>
      /// Returns the ORTxnQuery in a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
      /// </summary>
      IORTxnQuery ORTxnQuery { get; }

      /// <summary>
      /// Sets the IncludeLineItemsType for a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
      /// </summary>
      IQBBoolType IncludeLineItems { get; }

      /// <summary>
      /// Sets the IncludeLinkedTxnsType for a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
      /// </summary>
      IQBBoolType IncludeLinkedTxns { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }

      /// <summary>
      /// Returns the list of OwnerIDs returned in response to a <see cref="VendorCreditQuery">VendorCreditQuery</see> request.
      /// </summary>
      IGUIDList OwnerIDList { get; }
   }
}
