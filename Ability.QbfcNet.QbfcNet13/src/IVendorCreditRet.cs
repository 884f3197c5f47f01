namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned in a Vendor Credit.
   /// </summary>
   public interface IVendorCreditRet : IQBBase { 
      /// <summary>
      /// Returns the TxnIDType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBIDType TxnID { get; }

      /// <summary>
      /// Returns the TimeCreatedType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBDateTimeType TimeCreated { get; }

      /// <summary>
      /// Returns the TimeModifiedType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBDateTimeType TimeModified { get; }

      /// <summary>
      /// Returns the EditSequenceType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Returns the TxnNumberType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBIntType TxnNumber { get; }

      /// <summary>
      /// Returns the VendorRefType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBBaseRef VendorRef { get; }

      /// <summary>
      /// Returns the APAccountRefType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBBaseRef APAccountRef { get; }

      /// <summary>
      /// Returns the TxnDateType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBDateType TxnDate { get; }

      /// <summary>
      /// Returns the CreditAmountType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBAmountType CreditAmount { get; }

      /// <summary>
      /// Returns the CurrencyRefType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBBaseRef CurrencyRef { get; }

      /// <summary>
      /// Returns the ExchangeRateType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBFloatType ExchangeRate { get; }

      /// <summary>
      /// Returns the CreditAmountInHomeCurrencyType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBAmountType CreditAmountInHomeCurrency { get; }

      /// <summary>
      /// Returns the RefNumberType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBStringType RefNumber { get; }

      /// <summary>
      /// Returns the MemoType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBStringType Memo { get; }

      /// <summary>
      /// Returns the IsTaxIncludedType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBBoolType IsTaxIncluded { get; }

      /// <summary>
      /// Returns the SalesTaxCodeRefType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBBaseRef SalesTaxCodeRef { get; }

      /// <summary>
      /// Returns the ExternalGUIDType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBGUIDType ExternalGUID { get; }

      /// <summary>
      /// Returns the list of LinkedTxns lines within a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      ILinkedTxnList LinkedTxnList { get; }

      /// <summary>
      /// Returns the list of ExpenseLineRet lines within a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IExpenseLineRetList ExpenseLineRetList { get; }

      /// <summary>
      /// Returns the list of ORItemLineRet lines within a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IORItemLineRetList ORItemLineRetList { get; }

      /// <summary>
      /// Returns the OpenAmountType in a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IQBAmountType OpenAmount { get; }

      /// <summary>
      /// Returns the list of DataExtRet lines within a <see cref="VendorCreditRet">VendorCreditRet</see>.
      /// </summary>
      IDataExtRetList DataExtRetList { get; }
   }
}
