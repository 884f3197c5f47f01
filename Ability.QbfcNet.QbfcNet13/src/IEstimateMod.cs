/*
 * Describes a change to an existing estimate, starting with TxnID and EditSequence, which
 * IEstimateRet also exposes. Compared with IEstimateAdd, it drops defMacro and ExternalGUID, adds
 * CreateChangeOrder, and carries line changes in OREstimateLineModList. IEstimateModRs carries the
 * result.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateMod : IQBBase
	{
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef TemplateRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IAddress BillAddress { get; }
		IAddress ShipAddress { get; }
		IQBBoolType IsActive { get; }
		/// <summary>
		/// CreateChangeOrder exists only on this modify shape, not on the add or returned estimate.
		/// </summary>
		IQBBoolType CreateChangeOrder { get; }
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
		IOREstimateLineModList OREstimateLineModList { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
