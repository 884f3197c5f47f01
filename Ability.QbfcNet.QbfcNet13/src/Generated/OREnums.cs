// Choice enums of the OR types, with the members their use sites read.
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Numbering starts at 1, and of all the enums in this file only ENORReportData declares a 0
	/// member. So default(ENORPaymentMethodListQuery), like the default of every other enum here,
	/// names no member: an unassigned field of such a type holds 0, not the first choice.
	/// </summary>
	public enum ENORPaymentMethodListQuery
	{
		orpmlqListIDList = 1,
		orpmlqFullNameList = 2,
		orpmlqPaymentMethodListFilter = 3,
	}
	/// <summary>
	/// Same 1 and 2 layout as ENORRate. orpPrice and orrRate are both 1, but they belong to
	/// different enum types, so comparing them needs an explicit cast.
	/// </summary>
	public enum ENORPrice
	{
		orpPrice = 1,
		orpPricePercent = 2,
	}
	public enum ENORPriceLevel
	{
		orplPriceLevelFixedPercentage = 1,
		orplPriceLevelPerItemCurrency = 2,
	}
	public enum ENORPriceLevelPrice
	{
		orplpORCustomPrice = 1,
		orplpPriceLevelAdjustment = 2,
	}
	public enum ENORPriceLevelQuery
	{
		orplqListIDList = 1,
		orplqFullNameList = 2,
		orplqPriceLevelFilter = 3,
	}
	/// <summary>
	/// Keeps the numbering of ENORPriceLevel: value 2 is orplrPriceLevelPerItemRetCurrency here and
	/// orplPriceLevelPerItemCurrency there.
	/// </summary>
	public enum ENORPriceLevelRet
	{
		orplrPriceLevelFixedPercentage = 1,
		orplrPriceLevelPerItemRetCurrency = 2,
	}
	public enum ENORProgCLSID
	{
		orpclsidProgID = 1,
		orpclsidCLSID = 2,
	}
	public enum ENORPurchaseOrderLineAdd
	{
		orpolaPurchaseOrderLineAdd = 1,
		orpolaPurchaseOrderLineGroupAdd = 2,
	}
	public enum ENORPurchaseOrderLineMod
	{
		orpolmPurchaseOrderLineMod = 1,
		orpolmPurchaseOrderLineGroupMod = 2,
	}
	public enum ENORPurchaseOrderLineRet
	{
		orpolrPurchaseOrderLineRet = 1,
		orpolrPurchaseOrderLineGroupRet = 2,
	}
	public enum ENORQuantityAdjustment
	{
		orqaNewQuantity = 1,
		orqaQuantityDifference = 2,
	}
	public enum ENORRate
	{
		orrRate = 1,
		orrRatePercent = 2,
	}
	/// <summary>
	/// Extends the ENORRate layout: values 1 and 2 line up with orrRate and orrRatePercent. Value
	/// 3, orrplPriceLevelRef, has no counterpart there, so casting it to ENORRate gives an unnamed
	/// value.
	/// </summary>
	public enum ENORRatePriceLevel
	{
		orrplRate = 1,
		orrplRatePercent = 2,
		orrplPriceLevelRef = 3,
	}
	public enum ENORRefNumberFilter
	{
		orrnfRefNumberFilter = 1,
		orrnfRefNumberRangeFilter = 2,
	}
	/// <summary>
	/// Value 1 is the type filter, so the list choices start at 2 here, while in
	/// ENORReportClassFilter they start at 1. Value 2 therefore reads as orrafListIDList here but
	/// as orrcfFullNameList there.
	/// </summary>
	public enum ENORReportAccountFilter
	{
		orrafAccountTypeFilter = 1,
		orrafListIDList = 2,
		orrafFullNameList = 3,
		orrafListIDWithChildren = 4,
		orrafFullNameWithChildren = 5,
	}
	public enum ENORReportClassFilter
	{
		orrcfListIDList = 1,
		orrcfFullNameList = 2,
		orrcfListIDWithChildren = 3,
		orrcfFullNameWithChildren = 4,
	}
	/// <summary>
	/// The only enum in this file with a 0 member. orrdNA is declared last but is the default
	/// value, so an unassigned ENORReportData field reads as orrdNA, not orrdDataRow.
	/// </summary>
	public enum ENORReportData
	{
		orrdDataRow = 1,
		orrdTextRow = 2,
		orrdSubtotalRow = 3,
		orrdTotalRow = 4,
		orrdNA = 0,
	}
	public enum ENORReportEntityFilter
	{
		orrefEntityTypeFilter = 1,
		orrefListIDList = 2,
		orrefFullNameList = 3,
		orrefListIDWithChildren = 4,
		orrefFullNameWithChildren = 5,
	}
	public enum ENORReportItemFilter
	{
		orrifItemTypeFilter = 1,
		orrifListIDList = 2,
		orrifFullNameList = 3,
		orrifListIDWithChildren = 4,
		orrifFullNameWithChildren = 5,
	}
	public enum ENORReportModifiedDate
	{
		orrmdReportModifiedDateRangeFilter = 1,
		orrmdReportModifiedDateRangeMacro = 2,
	}
	public enum ENORReportPeriod
	{
		orrpReportPeriod = 1,
		orrpReportDateMacro = 2,
	}
	public enum ENORSalesOrderLineAdd
	{
		orsolaSalesOrderLineAdd = 1,
		orsolaSalesOrderLineGroupAdd = 2,
	}
	public enum ENORSalesOrderLineMod
	{
		orsolmSalesOrderLineMod = 1,
		orsolmSalesOrderLineGroupMod = 2,
	}
	public enum ENORSalesOrderLineRet
	{
		orsolrSalesOrderLineRet = 1,
		orsolrSalesOrderLineGroupRet = 2,
	}
	public enum ENORSalesPurchase
	{
		orspSalesOrPurchase = 1,
		orspSalesAndPurchase = 2,
	}
	public enum ENORSalesPurchaseMod
	{
		orspmSalesOrPurchaseMod = 1,
		orspmSalesAndPurchaseMod = 2,
	}
	public enum ENORSalesReceiptLineAdd
	{
		orsrlaSalesReceiptLineAdd = 1,
		orsrlaSalesReceiptLineGroupAdd = 2,
	}
	public enum ENORSalesReceiptLineMod
	{
		orsrlmSalesReceiptLineMod = 1,
		orsrlmSalesReceiptLineGroupMod = 2,
	}
	public enum ENORSalesReceiptLineRet
	{
		orsrlrSalesReceiptLineRet = 1,
		orsrlrSalesReceiptLineGroupRet = 2,
	}
	public enum ENORSalesTaxLineAdd
	{
		orstlaAmount = 1,
		orstlaRatePercent = 2,
	}
	public enum ENORSalesTaxLineRet
	{
		orstlrAmount = 1,
		orstlrRatePercent = 2,
	}
	/// <summary>
	/// Values 1 to 3 match those of ENORTxnQuery and ENORTxnNoAccountQuery. Among the three enums,
	/// only member 4 differs in name.
	/// </summary>
	public enum ENORSalesTaxPaymentCheckQuery
	{
		orstpcqTxnIDList = 1,
		orstpcqRefNumberList = 2,
		orstpcqRefNumberCaseSensitiveList = 3,
		orstpcqTxnFilterWithItemFilter = 4,
	}
	public enum ENORSerialLotNumber
	{
		orslnSerialNumber = 1,
		orslnLotNumber = 2,
	}
	/// <summary>
	/// Lines up with ENORSerialLotNumber: in both, 1 is the serial choice and 2 the lot choice.
	/// </summary>
	public enum ENORSerialLotNumberPreference
	{
		orslnpSerialNumberRet = 1,
		orslnpLotNumber = 2,
	}
	public enum ENORSerialNumberAdjustment
	{
		orsnaAddSerialNumber = 1,
		orsnaRemoveSerialNumber = 2,
	}
	public enum ENORSiteFilter
	{
		orsfListIDList = 1,
		orsfFullNameList = 2,
	}
	public enum ENORSpecialItemRet
	{
		orsirItemOtherChargeRet = 1,
		orsirItemSubtotalRet = 2,
		orsirItemGroupRet = 3,
	}
	public enum ENORTermsRet
	{
		ortrStandardTermsRet = 1,
		ortrDateDrivenTermsRet = 2,
	}
	public enum ENORTimeTrackingEntityFilter
	{
		orttefListIDList = 1,
		orttefFullNameList = 2,
	}
	public enum ENORTimeTrackingTxnQuery
	{
		ortttqTxnIDList = 1,
		ortttqTimeTrackingTxnFilter = 2,
	}
	public enum ENORToDoListQuery
	{
		ortdlqListIDList = 1,
		ortdlqToDoListFilter = 2,
	}
	/// <summary>
	/// Same numbering as ENORReportAccountFilter, member for member, with the ortaf prefix in place
	/// of orraf.
	/// </summary>
	public enum ENORTransactionAccountFilter
	{
		ortafAccountTypeFilter = 1,
		ortafListIDList = 2,
		ortafFullNameList = 3,
		ortafListIDWithChildren = 4,
		ortafFullNameWithChildren = 5,
	}
	public enum ENORTransactionClassFilter
	{
		ortcfListIDList = 1,
		ortcfFullNameList = 2,
		ortcfListIDWithChildren = 3,
		ortcfFullNameWithChildren = 4,
	}
	public enum ENORTransactionDateRangeFilter
	{
		ortdrfTxnDateRange = 1,
		ortdrfDateMacro = 2,
	}
	public enum ENORTransactionEntityFilter
	{
		ortefEntityTypeFilter = 1,
		ortefListIDList = 2,
		ortefFullNameList = 3,
		ortefListIDWithChildren = 4,
		ortefFullNameWithChildren = 5,
	}
	public enum ENORTransactionItemFilter
	{
		ortifItemTypeFilter = 1,
		ortifListIDList = 2,
		ortifFullNameList = 3,
		ortifListIDWithChildren = 4,
		ortifFullNameWithChildren = 5,
	}
	public enum ENORTransactionModifiedDateRangeFilter
	{
		ortmdrfModifiedDateRange = 1,
		ortmdrfDateMacro = 2,
	}
	/// <summary>
	/// The member name ortqTxnIDList also appears in ENORTxnQuery, with value 1 in both. Each use
	/// must name its enum type, and the two compare equal only after a cast.
	/// </summary>
	public enum ENORTransactionQuery
	{
		ortqTxnIDList = 1,
		ortqTransactionFilter = 2,
	}
	/// <summary>
	/// Numbering differs from ENORRefNumberFilter: the RefNumberFilter choice is 3 here but
	/// orrnfRefNumberFilter is 1 there. Values cannot be copied between the two enums without a
	/// mapping.
	/// </summary>
	public enum ENORTransactionRefNumberFilter
	{
		ortrnfRefNumberList = 1,
		ortrnfRefNumberCaseSensitiveList = 2,
		ortrnfRefNumberFilter = 3,
		ortrnfRefNumberRangeFilter = 4,
	}
	/// <summary>
	/// The widest query choice in this file, with five members. Members 4 and 5 have no match in
	/// ENORTxnQuery, whose 4 is ortqTxnFilter.
	/// </summary>
	public enum ENORTransferInventoryQuery
	{
		ortiqTxnIDList = 1,
		ortiqRefNumberList = 2,
		ortiqRefNumberCaseSensitiveList = 3,
		ortiqTxnFilterNoCurrency = 4,
		ortiqSiteFilter = 5,
	}
	public enum ENORTransferTxnQuery
	{
		orttqTxnIDList = 1,
		orttqTransferTxnFilter = 2,
	}
	/// <summary>
	/// Reuses the member name ortdrfDateMacro, with the same value 2, from
	/// ENORTransactionDateRangeFilter. The two are distinct types, so their ortdrfDateMacro members
	/// compare equal only after a cast.
	/// </summary>
	public enum ENORTxnDateRangeFilter
	{
		ortdrfTxnDateFilter = 1,
		ortdrfDateMacro = 2,
	}
	public enum ENORTxnNoAccountQuery
	{
		ortnaqTxnIDList = 1,
		ortnaqRefNumberList = 2,
		ortnaqRefNumberCaseSensitiveList = 3,
		ortnaqTxnFilterNoAccount = 4,
	}
	public enum ENORTxnQuery
	{
		ortqTxnIDList = 1,
		ortqRefNumberList = 2,
		ortqRefNumberCaseSensitiveList = 3,
		ortqTxnFilter = 4,
	}
	public enum ENORTypeAdjustment
	{
		ortaQuantityAdjustment = 1,
		ortaValueAdjustment = 2,
		ortaSerialNumberAdjustment = 3,
		ortaLotNumberAdjustment = 4,
	}
	/// <summary>
	/// Numbering is not shared with ENORTypeAdjustment. Casting ortaValueAdjustment (2) to this
	/// type gives ortamLotAdjustment, and ortaQuantityAdjustment (1) gives ortamSerialNumber.
	/// </summary>
	public enum ENORTypeAdjustmentMod
	{
		ortamSerialNumber = 1,
		ortamLotAdjustment = 2,
	}
	public enum ENORValueAdjustment
	{
		orvaNewValue = 1,
		orvaValueDifference = 2,
	}
	public enum ENORVehicleMileageAdd
	{
		orvmaOdometerReadingAdd = 1,
		orvmaTotalMiles = 2,
	}
	public enum ENORVehicleMileageQuery
	{
		orvmqTxnIDList = 1,
		orvmqVehicleMileageFilter = 2,
	}
	public enum ENORVendorListQuery
	{
		orvlqListIDList = 1,
		orvlqFullNameList = 2,
		orvlqVendorListFilter = 3,
	}
	public enum ENORWorkersCompCodeQuery
	{
		orwccqListIDList = 1,
		orwccqFullNameList = 2,
		orwccqWorkersCompCodeFilter = 3,
	}
}
