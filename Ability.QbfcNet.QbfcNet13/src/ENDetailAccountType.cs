/*
 * Names 113 detail account types, numbered 0 through 112 with no gaps. Each has a Description
 * equal to the member name without its dat prefix. Members are ordered by ordinal, case-sensitive
 * comparison of that text, in which every uppercase letter sorts before every lowercase one.
 * datAP, the first member, is 0 and is therefore the value of any unassigned ENDetailAccountType.
 * The numbers are explicit and dense, so adding a type in its sorted place means renumbering every
 * later member, which changes what any stored integer refers to.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDetailAccountType
	{
		/// <summary>
		/// AP and AR come first, ahead of AccumulatedAdjustment, because under ordinal comparison
		/// their uppercase second letters sort before lowercase c.
		/// </summary>
		[Description("AP")]
		datAP=0,
		[Description("AR")]
		datAR=1,
		[Description("AccumulatedAdjustment")]
		datAccumulatedAdjustment=2,
		[Description("AccumulatedAmortization")]
		datAccumulatedAmortization=3,
		[Description("AccumulatedAmortizationOfOtherAssets")]
		datAccumulatedAmortizationOfOtherAssets=4,
		[Description("AccumulatedDepletion")]
		datAccumulatedDepletion=5,
		[Description("AccumulatedDepreciation")]
		datAccumulatedDepreciation=6,
		[Description("AdvertisingOrPromotional")]
		datAdvertisingOrPromotional=7,
		[Description("AllowanceForBadDebts")]
		datAllowanceForBadDebts=8,
		[Description("Amortization")]
		datAmortization=9,
		[Description("Auto")]
		datAuto=10,
		[Description("BadDebts")]
		datBadDebts=11,
		[Description("BankCharges")]
		datBankCharges=12,
		[Description("Buildings")]
		datBuildings=13,
		[Description("CashOnHand")]
		datCashOnHand=14,
		[Description("CharitableContributions")]
		datCharitableContributions=15,
		[Description("Checking")]
		datChecking=16,
		[Description("CommonStock")]
		datCommonStock=17,
		/// <summary>
		/// Several types are followed directly by a variant with a COS suffix: CostOfLabor 18 and
		/// CostOfLaborCOS 19, EquipmentRental 30 and 31, and ShippingFreightAndDelivery 98 and 99.
		/// SuppliesAndMaterials at 101 is followed by a COGS variant at 102.
		/// </summary>
		[Description("CostOfLabor")]
		datCostOfLabor=18,
		[Description("CostOfLaborCOS")]
		datCostOfLaborCOS=19,
		[Description("CreditCard")]
		datCreditCard=20,
		[Description("DepletableAssets")]
		datDepletableAssets=21,
		[Description("Depreciation")]
		datDepreciation=22,
		[Description("DevelopmentCosts")]
		datDevelopmentCosts=23,
		[Description("DiscountsOrRefundsGiven")]
		datDiscountsOrRefundsGiven=24,
		[Description("DividendIncome")]
		datDividendIncome=25,
		[Description("DuesAndSubscriptions")]
		datDuesAndSubscriptions=26,
		[Description("EmployeeCashAdvances")]
		datEmployeeCashAdvances=27,
		[Description("Entertainment")]
		datEntertainment=28,
		[Description("EntertainmentMeals")]
		datEntertainmentMeals=29,
		[Description("EquipmentRental")]
		datEquipmentRental=30,
		[Description("EquipmentRentalCOS")]
		datEquipmentRentalCOS=31,
		[Description("FederalIncomeTaxPayable")]
		datFederalIncomeTaxPayable=32,
		[Description("FurnitureAndFixtures")]
		datFurnitureAndFixtures=33,
		[Description("Goodwill")]
		datGoodwill=34,
		[Description("Insurance")]
		datInsurance=35,
		[Description("InsurancePayable")]
		datInsurancePayable=36,
		[Description("IntangibleAssets")]
		datIntangibleAssets=37,
		[Description("InterestEarned")]
		datInterestEarned=38,
		[Description("InterestPaid")]
		datInterestPaid=39,
		[Description("Inventory")]
		datInventory=40,
		[Description("InvestmentMortgageOrRealEstateLoans")]
		datInvestmentMortgageOrRealEstateLoans=41,
		[Description("InvestmentOther")]
		datInvestmentOther=42,
		[Description("InvestmentTaxExemptSecurities")]
		datInvestmentTaxExemptSecurities=43,
		[Description("InvestmentUSGovObligations")]
		datInvestmentUSGovObligations=44,
		[Description("Land")]
		datLand=45,
		[Description("LeaseBuyout")]
		datLeaseBuyout=46,
		[Description("LeaseholdImprovements")]
		datLeaseholdImprovements=47,
		[Description("LegalAndProfessionalFees")]
		datLegalAndProfessionalFees=48,
		[Description("Licenses")]
		datLicenses=49,
		[Description("LineOfCredit")]
		datLineOfCredit=50,
		/// <summary>
		/// LoanPayable (51) comes before LoansToOfficers (52) because at the fifth character
		/// uppercase P sorts before lowercase s.
		/// </summary>
		[Description("LoanPayable")]
		datLoanPayable=51,
		[Description("LoansToOfficers")]
		datLoansToOfficers=52,
		[Description("LoansToOthers")]
		datLoansToOthers=53,
		[Description("LoansToStockholders")]
		datLoansToStockholders=54,
		[Description("MachineryAndEquipment")]
		datMachineryAndEquipment=55,
		[Description("MoneyMarket")]
		datMoneyMarket=56,
		[Description("NonProfitIncome")]
		datNonProfitIncome=57,
		[Description("NotesPayable")]
		datNotesPayable=58,
		[Description("OfficeOrGeneralAdministrativeExpenses")]
		datOfficeOrGeneralAdministrativeExpenses=59,
		[Description("OpeningBalanceEquity")]
		datOpeningBalanceEquity=60,
		[Description("OrganizationalCosts")]
		datOrganizationalCosts=61,
		[Description("OtherCostsOfServiceCOS")]
		datOtherCostsOfServiceCOS=62,
		[Description("OtherCurrentAssets")]
		datOtherCurrentAssets=63,
		[Description("OtherCurrentLiab")]
		datOtherCurrentLiab=64,
		[Description("OtherFixedAssets")]
		datOtherFixedAssets=65,
		[Description("OtherInvestmentIncome")]
		datOtherInvestmentIncome=66,
		[Description("OtherLongTermAssets")]
		datOtherLongTermAssets=67,
		[Description("OtherLongTermLiab")]
		datOtherLongTermLiab=68,
		[Description("OtherMiscExpense")]
		datOtherMiscExpense=69,
		[Description("OtherMiscIncome")]
		datOtherMiscIncome=70,
		[Description("OtherMiscServiceCost")]
		datOtherMiscServiceCost=71,
		[Description("OtherPrimaryIncome")]
		datOtherPrimaryIncome=72,
		[Description("OwnersEquity")]
		datOwnersEquity=73,
		[Description("PaidInCapitalOrSurplus")]
		datPaidInCapitalOrSurplus=74,
		[Description("PartnerContributions")]
		datPartnerContributions=75,
		/// <summary>
		/// PartnerDistributions (76) comes before PartnersEquity (77) for the same reason:
		/// uppercase D sorts before lowercase s.
		/// </summary>
		[Description("PartnerDistributions")]
		datPartnerDistributions=76,
		[Description("PartnersEquity")]
		datPartnersEquity=77,
		[Description("PayrollClearing")]
		datPayrollClearing=78,
		[Description("PayrollExpenses")]
		datPayrollExpenses=79,
		[Description("PayrollTaxPayable")]
		datPayrollTaxPayable=80,
		[Description("PenaltiesAndSettlements")]
		datPenaltiesAndSettlements=81,
		[Description("PreferredStock")]
		datPreferredStock=82,
		[Description("PrepaidExpenses")]
		datPrepaidExpenses=83,
		[Description("PrepaidExpensesPayable")]
		datPrepaidExpensesPayable=84,
		[Description("PromotionalMeals")]
		datPromotionalMeals=85,
		[Description("RentOrLeaseOfBuildings")]
		datRentOrLeaseOfBuildings=86,
		/// <summary>
		/// RentsHeldInTrust (87) and RentsInTrustLiab (88) sit next to each other. TrustAccounts
		/// (108) and TrustAccountsLiab (109) form a similar pair further on.
		/// </summary>
		[Description("RentsHeldInTrust")]
		datRentsHeldInTrust=87,
		[Description("RentsInTrustLiab")]
		datRentsInTrustLiab=88,
		[Description("RepairAndMaintenance")]
		datRepairAndMaintenance=89,
		[Description("Retainage")]
		datRetainage=90,
		[Description("RetainedEarnings")]
		datRetainedEarnings=91,
		[Description("SalesOfProductIncome")]
		datSalesOfProductIncome=92,
		[Description("SalesTaxPayable")]
		datSalesTaxPayable=93,
		[Description("Savings")]
		datSavings=94,
		[Description("SecurityDeposits")]
		datSecurityDeposits=95,
		[Description("ServiceOrFeeIncome")]
		datServiceOrFeeIncome=96,
		[Description("ShareholderNotesPayable")]
		datShareholderNotesPayable=97,
		[Description("ShippingFreightAndDelivery")]
		datShippingFreightAndDelivery=98,
		[Description("ShippingFreightAndDeliveryCOS")]
		datShippingFreightAndDeliveryCOS=99,
		[Description("StateOrLocalIncomeTaxPayable")]
		datStateOrLocalIncomeTaxPayable=100,
		[Description("SuppliesAndMaterials")]
		datSuppliesAndMaterials=101,
		[Description("SuppliesAndMaterialsCOGS")]
		datSuppliesAndMaterialsCOGS=102,
		/// <summary>
		/// TaxExemptInterest (103) comes before TaxesPaid (104) because uppercase E sorts before
		/// lowercase e.
		/// </summary>
		[Description("TaxExemptInterest")]
		datTaxExemptInterest=103,
		[Description("TaxesPaid")]
		datTaxesPaid=104,
		[Description("Travel")]
		datTravel=105,
		[Description("TravelMeals")]
		datTravelMeals=106,
		[Description("TreasuryStock")]
		datTreasuryStock=107,
		[Description("TrustAccounts")]
		datTrustAccounts=108,
		[Description("TrustAccountsLiab")]
		datTrustAccountsLiab=109,
		[Description("UndepositedFunds")]
		datUndepositedFunds=110,
		[Description("Utilities")]
		datUtilities=111,
		/// <summary>
		/// Vehicles holds the highest value, 112. A member appended after it leaves every existing
		/// number unchanged.
		/// </summary>
		[Description("Vehicles")]
		datVehicles=112,
	}
}
