/*
 * Read-only view of a sales order modify request. It has the header fields of ISalesOrderAdd from
 * CustomerRef through ExchangeRate, but takes ORSalesOrderLineModList in place of the add line
 * list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderMod : IQBBase
	{
		
		/// <summary>
		/// TxnID and EditSequence come first and are absent from ISalesOrderAdd. This interface in
		/// turn lacks defMacro and ExternalGUID.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef CustomerRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef TemplateRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
		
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
		/// ORSalesOrderLineModList is the modify-side line list whose name mirrors
		/// ORSalesOrderLineAddList on ISalesOrderAdd.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IORSalesOrderLineModList ORSalesOrderLineModList { get; }
		
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
