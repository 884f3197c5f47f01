using Interop.QBFC13;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Memo modify request; TxnID and the current EditSequence are required.
    /// </summary>
    public interface ICreditMemoMod : IQBBase // CreditMemoMod
    {
		IQBIDType TxnID { get; } // [Required] [IDType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBBaseRef CustomerRef { get; } // [Optional] [ORCustomerRef]
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBBaseRef ARAccountRef { get; } // [Optional] [ORARAccountRef]
		IQBBaseRef TemplateRef { get; } // [Optional] [ORTemplateRef] Default=instruction via Preferences > Sales & Customers
		/// <summary>
		/// Unlike add, this has no current-date default.
		/// </summary>
		IQBDateType TxnDate { get; } // [Optional] [DateType]
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IAddress BillAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		IAddress ShipAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		IQBBoolType IsPending { get; } // [Optional] [BooleanType]
		IQBStringType PONumber { get; } // [Optional] [String25]
		IQBBaseRef TermsRef { get; } // [Optional] [ORTermsRef] Pulled from CustomerRef
		IQBDateType DueDate { get; } // [Optional] [DateType] Pulled from CustomerRef
		IQBBaseRef SalesRepRef { get; } // [Optional] [ORSalesRepRef] Pulled from CustomerRef
		IQBStringType FOB { get; } // [Optional] [String13]
		IQBDateType ShipDate { get; } // [Optional] [DateType]
		IQBBaseRef ShipMethodRef { get; } // [Optional] [ORShipMethodRef]
		IQBBaseRef ItemSalesTaxRef { get; } // [Optional] [ORItemSalesTaxRef] Pulled from CustomerRef
		IQBStringType Memo { get; } // [Optional] [String4095]
		IQBBaseRef CustomerMsgRef { get; } // [Optional] [ORCustomerMsgRef]
		IQBBoolType IsToBePrinted { get; } // [Optional] [BooleanType] Pulled from CustomerRef
		IQBBoolType IsToBeEmailed { get; } // [Optional] [BooleanType] Pulled from CustomerRef
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType] Pulled from CustomerRef
		IQBBaseRef CustomerSalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef] Pulled from CustomerRef
		IQBStringType Other { get; } // [Optional] [String29]
		IQBFloatType ExchangeRate { get; } // [Optional] [FloatType]
		/// <summary>
		/// Unlike add, there are no separate discount, tax or shipping members here.
		/// </summary>
		IORCreditMemoLineModList ORCreditMemoLineModList { get; } // [$0/*] [ORCreditMemoLineModList]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
	}
}
