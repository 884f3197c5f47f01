using Interop.QBFC13;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Credit memo add request; only CustomerRef is required, and many fields default from that
    /// customer.
    /// </summary>
    public interface ICreditMemoAdd : IQBBase // CreditMemoAdd
    {
		IQBStringType defMacro { get; } // [Required] [String255]
		IQBBaseRef CustomerRef { get; } // [Required] [ORCustomerRef] Required
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBBaseRef ARAccountRef { get; } // [Optional] [ORARAccountRef]
		/// <summary>
		/// The default template follows the company's sales preferences.
		/// </summary>
		IQBBaseRef TemplateRef { get; } // [Optional] [ORTemplateRef] Default=instruction via Preferences > Sales & Customers
		IQBDateType TxnDate { get; } // [Optional] [DateType] Default=Current date
		IQBStringType RefNumber { get; } // [Optional] [String11]
		/// <summary>
		/// Both addresses default from the customer when omitted.
		/// </summary>
		IAddress BillAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		IAddress ShipAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		/// <summary>
		/// Defaults to false when omitted.
		/// </summary>
		IQBBoolType IsPending { get; } // [Optional] [BooleanType] Default=false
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
		/// <summary>
		/// Tax flags default from the customer.
		/// </summary>
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType] Pulled from CustomerRef
		IQBBaseRef CustomerSalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef] Pulled from CustomerRef
		IQBStringType Other { get; } // [Optional] [String29]
		IQBFloatType ExchangeRate { get; } // [Optional] [FloatType]
		IQBGUIDType ExternalGUID { get; } // [Optional] [GUIDType]
		/// <summary>
		/// Zero or more lines may be sent, while the discount, tax and shipping lines may each
		/// appear at most once.
		/// </summary>
		IORCreditMemoLineAddList ORCreditMemoLineAddList { get; } // [$0/*] [ORCreditMemoLineAddList]
		IDiscountLineAdd DiscountLineAdd { get; } // [$0/1] [DiscountLineAdd]
		ISalesTaxLineAdd SalesTaxLineAdd { get; } // [$0/1] [SalesTaxLineAdd]
		IShippingLineAdd ShippingLineAdd { get; } // [$0/1] [ShippingLineAdd]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
