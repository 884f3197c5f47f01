namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
   /// </summary>
   public interface IVendorCreditAdd : IQBBase { 
      /// <summary>
      /// Sets the MacroType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBStringType defMacro { get; }

      /// <summary>
      /// Sets the VendorRefType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBBaseRef VendorRef { get; }

      /// <summary>
      /// Sets the APAccountRefType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBBaseRef APAccountRef { get; }

      /// <summary>
      /// Sets the TxnDateType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBDateType TxnDate { get; }

      /// <summary>
      /// Sets the RefNumberType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBStringType RefNumber { get; }

      /// <summary>
      /// Sets the MemoType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBStringType Memo { get; }

      /// <summary>
      /// Sets the IsTaxIncludedType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBBoolType IsTaxIncluded { get; }

      /// <summary>
      /// Sets the SalesTaxCodeRefType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBBaseRef SalesTaxCodeRef { get; }

      /// <summary>
      /// Sets the ExchangeRateType for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBFloatType ExchangeRate { get; }

      /// <summary>
      /// Sets the ExternalGUID for a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IQBGUIDType ExternalGUID { get; }

      /// <summary>
      /// Returns the list of ExpenseLineAdd lines within a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IExpenseLineAddList ExpenseLineAddList { get; }

      /// <summary>
      /// Returns the list of ORItemLineAdd lines within a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IORItemLineAddList ORItemLineAddList { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorCreditAdd">VendorCreditAdd</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
