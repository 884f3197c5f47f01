/*
 * Read-only view of a sales order add request header. It covers customer, class and template
 * references, dates, addresses, terms, shipping, tax and message fields, flags, exchange rate and
 * an external GUID. The order lines sit behind ORSalesOrderLineAddList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType defMacro { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TemplateRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
		/// <summary>
		/// BillAddress and ShipAddress are IAddress objects. ISalesOrderRet adds separate
		/// IAddressBlock members that this request does not have.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IAddress BillAddress { get; }
		
		Ability.QbfcNet.QbfcNet13.IAddress ShipAddress { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType PONumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TermsRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType DueDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesRepRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType FOB { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ShipDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ShipMethodRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemSalesTaxRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsManuallyClosed { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Memo { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerMsgRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBePrinted { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBeEmailed { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerSalesTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate { get; }
		
		/// <summary>
		/// ExternalGUID appears here and on ISalesOrderRet, but not on ISalesOrderMod.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID { get; }
		
		Ability.QbfcNet.QbfcNet13.IORSalesOrderLineAddList ORSalesOrderLineAddList { get; }
		
		/// <summary>
		/// IncludeRetElementList is an IBSTRList, as on the other add, mod and query requests in
		/// this set.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
