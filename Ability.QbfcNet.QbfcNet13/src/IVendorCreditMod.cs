namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
   /// </summary>
   public interface IVendorCreditMod : IQBBase { 
      /// <summary>
      /// Sets the Record to be modified in a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBIDType TxnID { get; }

      /// <summary>
      /// Sets the EditSequenceType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Sets the VendorRefType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBaseRef VendorRef { get; }

      /// <summary>
      /// Sets the APAccountRefType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBaseRef APAccountRef { get; }

      /// <summary>
      /// Sets the TxnDateType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBDateType TxnDate { get; }

      /// <summary>
      /// Sets the RefNumberType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBStringType RefNumber { get; }

      /// <summary>
      /// Sets the MemoType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBStringType Memo { get; }

      /// <summary>
      /// Sets the IsTaxIncludedType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBoolType IsTaxIncluded { get; }

      /// <summary>
      /// Sets the SalesTaxCodeRefType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBaseRef SalesTaxCodeRef { get; }

      /// <summary>
      /// Sets the ExchangeRateType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBFloatType ExchangeRate { get; }

      /// <summary>
      /// Sets the ClearExpenseLinesType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBoolType ClearExpenseLines { get; }

      /// <summary>
      /// Returns the list of ExpenseLineMod lines within a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IExpenseLineModList ExpenseLineModList { get; }

      /// <summary>
      /// Sets the ClearItemLinesType for a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IQBBoolType ClearItemLines { get; }

      /// <summary>
      /// Returns the list of ORItemLineMod lines within a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IORItemLineModList ORItemLineModList { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorCreditMod">VendorCreditMod</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
