/*
 * Describes a request to add an estimate: customer and template references, dates, addresses, tax
 * settings, memo fields, an external GUID and the lines to add. IEstimateAddRs carries the result.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateAdd : IQBBase
	{
		/// <summary>
		/// defMacro appears on the add shapes for estimate, expense line and inventory adjustment,
		/// but not on IEstimateMod or IExpenseLineMod.
		/// </summary>
		IQBStringType defMacro { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef TemplateRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IAddress BillAddress { get; }
		IAddress ShipAddress { get; }
		IQBBoolType IsActive { get; }
		IQBStringType PONumber { get; }
		IQBBaseRef TermsRef { get; }
		IQBDateType DueDate { get; }
		IQBBaseRef SalesRepRef { get; }
		IQBStringType FOB { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerMsgRef { get; }
		IQBBoolType IsToBeEmailed { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef CustomerSalesTaxCodeRef { get; }
		IQBStringType Other { get; }
		IQBFloatType ExchangeRate { get; }
		IQBGUIDType ExternalGUID { get; }
		IOREstimateLineAddList OREstimateLineAddList { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
