/*
 * Wraps eight enumerations in sealed classes that each hold one value through the generic base
 * QBBaseType and turn it into text and back. Each class pairs a static asString table, which maps
 * a member to its name without the lowercase prefix, with a static fromString table that reverses
 * it. GetAsString and the internal ToXmlString read the stored value through asString. SetAsString
 * parses text with fromString before handing the member to SetValue. Text that is not in a table
 * raises InvalidOperationException before SetValue is called, and a held value missing from
 * asString raises the same exception when it is read.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENDetailAccountType and gives it the same text in its public string form and its
	/// XML form; by far the largest pair of tables in this file. For example, datCostOfLaborCOS is
	/// written as "CostOfLaborCOS" and read back from that same text.
	/// </summary>
	public sealed class QBENDetailAccountTypeType : QBBaseType<ENDetailAccountType>, IQBENDetailAccountTypeType
	{
		/// <summary>
		/// Internal, so only code inside this assembly creates the wrapper; the constructor body
		/// sets no state of its own.
		/// </summary>
		internal QBENDetailAccountTypeType(Boolean init)
		{
		}

		/// <summary>
		/// Reads the base field _value and formats it through asString, so the result is always one
		/// of the table strings, or an InvalidOperationException if the held member has no entry.
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// Returns exactly what GetAsString returns, so the XML text and the public string cannot
		/// differ; an edit to asString changes both at once.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// fromString runs before SetValue, so text it rejects throws and SetValue is not reached,
		/// leaving the held value as it was. For example, "Checking" stores datChecking, while
		/// "checking" throws.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Maps each member to its name with the "dat" prefix removed, for example
		/// datAccumulatedDepreciation to "AccumulatedDepreciation". The cases line up with
		/// fromString, so a string written here parses back to the same member. A new enum member
		/// needs a case here and in fromString, or it will throw in one direction.
		/// </summary>
		public static String asString(ENDetailAccountType val)
		{
			switch (val)
			{
				case ENDetailAccountType.datAP:
					return "AP";
				case ENDetailAccountType.datAR:
					return "AR";
				case ENDetailAccountType.datAccumulatedAdjustment:
					return "AccumulatedAdjustment";
				case ENDetailAccountType.datAccumulatedAmortization:
					return "AccumulatedAmortization";
				case ENDetailAccountType.datAccumulatedAmortizationOfOtherAssets:
					return "AccumulatedAmortizationOfOtherAssets";
				case ENDetailAccountType.datAccumulatedDepletion:
					return "AccumulatedDepletion";
				case ENDetailAccountType.datAccumulatedDepreciation:
					return "AccumulatedDepreciation";
				case ENDetailAccountType.datAdvertisingOrPromotional:
					return "AdvertisingOrPromotional";
				case ENDetailAccountType.datAllowanceForBadDebts:
					return "AllowanceForBadDebts";
				case ENDetailAccountType.datAmortization:
					return "Amortization";
				case ENDetailAccountType.datAuto:
					return "Auto";
				case ENDetailAccountType.datBadDebts:
					return "BadDebts";
				case ENDetailAccountType.datBankCharges:
					return "BankCharges";
				case ENDetailAccountType.datBuildings:
					return "Buildings";
				case ENDetailAccountType.datCashOnHand:
					return "CashOnHand";
				case ENDetailAccountType.datCharitableContributions:
					return "CharitableContributions";
				case ENDetailAccountType.datChecking:
					return "Checking";
				case ENDetailAccountType.datCommonStock:
					return "CommonStock";
				case ENDetailAccountType.datCostOfLabor:
					return "CostOfLabor";
				case ENDetailAccountType.datCostOfLaborCOS:
					return "CostOfLaborCOS";
				case ENDetailAccountType.datCreditCard:
					return "CreditCard";
				case ENDetailAccountType.datDepletableAssets:
					return "DepletableAssets";
				case ENDetailAccountType.datDepreciation:
					return "Depreciation";
				case ENDetailAccountType.datDevelopmentCosts:
					return "DevelopmentCosts";
				case ENDetailAccountType.datDiscountsOrRefundsGiven:
					return "DiscountsOrRefundsGiven";
				case ENDetailAccountType.datDividendIncome:
					return "DividendIncome";
				case ENDetailAccountType.datDuesAndSubscriptions:
					return "DuesAndSubscriptions";
				case ENDetailAccountType.datEmployeeCashAdvances:
					return "EmployeeCashAdvances";
				case ENDetailAccountType.datEntertainment:
					return "Entertainment";
				case ENDetailAccountType.datEntertainmentMeals:
					return "EntertainmentMeals";
				case ENDetailAccountType.datEquipmentRental:
					return "EquipmentRental";
				case ENDetailAccountType.datEquipmentRentalCOS:
					return "EquipmentRentalCOS";
				case ENDetailAccountType.datFederalIncomeTaxPayable:
					return "FederalIncomeTaxPayable";
				case ENDetailAccountType.datFurnitureAndFixtures:
					return "FurnitureAndFixtures";
				case ENDetailAccountType.datGoodwill:
					return "Goodwill";
				case ENDetailAccountType.datInsurance:
					return "Insurance";
				case ENDetailAccountType.datInsurancePayable:
					return "InsurancePayable";
				case ENDetailAccountType.datIntangibleAssets:
					return "IntangibleAssets";
				case ENDetailAccountType.datInterestEarned:
					return "InterestEarned";
				case ENDetailAccountType.datInterestPaid:
					return "InterestPaid";
				case ENDetailAccountType.datInventory:
					return "Inventory";
				case ENDetailAccountType.datInvestmentMortgageOrRealEstateLoans:
					return "InvestmentMortgageOrRealEstateLoans";
				case ENDetailAccountType.datInvestmentOther:
					return "InvestmentOther";
				case ENDetailAccountType.datInvestmentTaxExemptSecurities:
					return "InvestmentTaxExemptSecurities";
				case ENDetailAccountType.datInvestmentUSGovObligations:
					return "InvestmentUSGovObligations";
				case ENDetailAccountType.datLand:
					return "Land";
				case ENDetailAccountType.datLeaseBuyout:
					return "LeaseBuyout";
				case ENDetailAccountType.datLeaseholdImprovements:
					return "LeaseholdImprovements";
				case ENDetailAccountType.datLegalAndProfessionalFees:
					return "LegalAndProfessionalFees";
				case ENDetailAccountType.datLicenses:
					return "Licenses";
				case ENDetailAccountType.datLineOfCredit:
					return "LineOfCredit";
				case ENDetailAccountType.datLoanPayable:
					return "LoanPayable";
				case ENDetailAccountType.datLoansToOfficers:
					return "LoansToOfficers";
				case ENDetailAccountType.datLoansToOthers:
					return "LoansToOthers";
				case ENDetailAccountType.datLoansToStockholders:
					return "LoansToStockholders";
				case ENDetailAccountType.datMachineryAndEquipment:
					return "MachineryAndEquipment";
				case ENDetailAccountType.datMoneyMarket:
					return "MoneyMarket";
				case ENDetailAccountType.datNonProfitIncome:
					return "NonProfitIncome";
				case ENDetailAccountType.datNotesPayable:
					return "NotesPayable";
				case ENDetailAccountType.datOfficeOrGeneralAdministrativeExpenses:
					return "OfficeOrGeneralAdministrativeExpenses";
				case ENDetailAccountType.datOpeningBalanceEquity:
					return "OpeningBalanceEquity";
				case ENDetailAccountType.datOrganizationalCosts:
					return "OrganizationalCosts";
				case ENDetailAccountType.datOtherCostsOfServiceCOS:
					return "OtherCostsOfServiceCOS";
				case ENDetailAccountType.datOtherCurrentAssets:
					return "OtherCurrentAssets";
				case ENDetailAccountType.datOtherCurrentLiab:
					return "OtherCurrentLiab";
				case ENDetailAccountType.datOtherFixedAssets:
					return "OtherFixedAssets";
				case ENDetailAccountType.datOtherInvestmentIncome:
					return "OtherInvestmentIncome";
				case ENDetailAccountType.datOtherLongTermAssets:
					return "OtherLongTermAssets";
				case ENDetailAccountType.datOtherLongTermLiab:
					return "OtherLongTermLiab";
				case ENDetailAccountType.datOtherMiscExpense:
					return "OtherMiscExpense";
				case ENDetailAccountType.datOtherMiscIncome:
					return "OtherMiscIncome";
				case ENDetailAccountType.datOtherMiscServiceCost:
					return "OtherMiscServiceCost";
				case ENDetailAccountType.datOtherPrimaryIncome:
					return "OtherPrimaryIncome";
				case ENDetailAccountType.datOwnersEquity:
					return "OwnersEquity";
				case ENDetailAccountType.datPaidInCapitalOrSurplus:
					return "PaidInCapitalOrSurplus";
				case ENDetailAccountType.datPartnerContributions:
					return "PartnerContributions";
				case ENDetailAccountType.datPartnerDistributions:
					return "PartnerDistributions";
				case ENDetailAccountType.datPartnersEquity:
					return "PartnersEquity";
				case ENDetailAccountType.datPayrollClearing:
					return "PayrollClearing";
				case ENDetailAccountType.datPayrollExpenses:
					return "PayrollExpenses";
				case ENDetailAccountType.datPayrollTaxPayable:
					return "PayrollTaxPayable";
				case ENDetailAccountType.datPenaltiesAndSettlements:
					return "PenaltiesAndSettlements";
				case ENDetailAccountType.datPreferredStock:
					return "PreferredStock";
				case ENDetailAccountType.datPrepaidExpenses:
					return "PrepaidExpenses";
				case ENDetailAccountType.datPrepaidExpensesPayable:
					return "PrepaidExpensesPayable";
				case ENDetailAccountType.datPromotionalMeals:
					return "PromotionalMeals";
				case ENDetailAccountType.datRentOrLeaseOfBuildings:
					return "RentOrLeaseOfBuildings";
				case ENDetailAccountType.datRentsHeldInTrust:
					return "RentsHeldInTrust";
				case ENDetailAccountType.datRentsInTrustLiab:
					return "RentsInTrustLiab";
				case ENDetailAccountType.datRepairAndMaintenance:
					return "RepairAndMaintenance";
				case ENDetailAccountType.datRetainage:
					return "Retainage";
				case ENDetailAccountType.datRetainedEarnings:
					return "RetainedEarnings";
				case ENDetailAccountType.datSalesOfProductIncome:
					return "SalesOfProductIncome";
				case ENDetailAccountType.datSalesTaxPayable:
					return "SalesTaxPayable";
				case ENDetailAccountType.datSavings:
					return "Savings";
				case ENDetailAccountType.datSecurityDeposits:
					return "SecurityDeposits";
				case ENDetailAccountType.datServiceOrFeeIncome:
					return "ServiceOrFeeIncome";
				case ENDetailAccountType.datShareholderNotesPayable:
					return "ShareholderNotesPayable";
				case ENDetailAccountType.datShippingFreightAndDelivery:
					return "ShippingFreightAndDelivery";
				case ENDetailAccountType.datShippingFreightAndDeliveryCOS:
					return "ShippingFreightAndDeliveryCOS";
				case ENDetailAccountType.datStateOrLocalIncomeTaxPayable:
					return "StateOrLocalIncomeTaxPayable";
				case ENDetailAccountType.datSuppliesAndMaterials:
					return "SuppliesAndMaterials";
				case ENDetailAccountType.datSuppliesAndMaterialsCOGS:
					return "SuppliesAndMaterialsCOGS";
				case ENDetailAccountType.datTaxExemptInterest:
					return "TaxExemptInterest";
				case ENDetailAccountType.datTaxesPaid:
					return "TaxesPaid";
				case ENDetailAccountType.datTravel:
					return "Travel";
				case ENDetailAccountType.datTravelMeals:
					return "TravelMeals";
				case ENDetailAccountType.datTreasuryStock:
					return "TreasuryStock";
				case ENDetailAccountType.datTrustAccounts:
					return "TrustAccounts";
				case ENDetailAccountType.datTrustAccountsLiab:
					return "TrustAccountsLiab";
				case ENDetailAccountType.datUndepositedFunds:
					return "UndepositedFunds";
				case ENDetailAccountType.datUtilities:
					return "Utilities";
				case ENDetailAccountType.datVehicles:
					return "Vehicles";
				// Reached by any value the cases do not list, such as an integer cast to
				// ENDetailAccountType that names no member. C# lets an enum variable hold such
				// values. Unlike fromString, the exception here carries no message.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// A C# switch on a string compares exactly, with case sensitivity and no trimming. "AP"
		/// returns datAP, but "ap" or " AP" fall to default. A null val matches no case and also
		/// lands in default.
		/// </summary>
		public static ENDetailAccountType fromString(String val)
		{
			switch (val)
			{
				case "AP":
					return ENDetailAccountType.datAP;
				case "AR":
					return ENDetailAccountType.datAR;
				case "AccumulatedAdjustment":
					return ENDetailAccountType.datAccumulatedAdjustment;
				case "AccumulatedAmortization":
					return ENDetailAccountType.datAccumulatedAmortization;
				case "AccumulatedAmortizationOfOtherAssets":
					return ENDetailAccountType.datAccumulatedAmortizationOfOtherAssets;
				case "AccumulatedDepletion":
					return ENDetailAccountType.datAccumulatedDepletion;
				case "AccumulatedDepreciation":
					return ENDetailAccountType.datAccumulatedDepreciation;
				case "AdvertisingOrPromotional":
					return ENDetailAccountType.datAdvertisingOrPromotional;
				case "AllowanceForBadDebts":
					return ENDetailAccountType.datAllowanceForBadDebts;
				case "Amortization":
					return ENDetailAccountType.datAmortization;
				case "Auto":
					return ENDetailAccountType.datAuto;
				case "BadDebts":
					return ENDetailAccountType.datBadDebts;
				case "BankCharges":
					return ENDetailAccountType.datBankCharges;
				case "Buildings":
					return ENDetailAccountType.datBuildings;
				case "CashOnHand":
					return ENDetailAccountType.datCashOnHand;
				case "CharitableContributions":
					return ENDetailAccountType.datCharitableContributions;
				case "Checking":
					return ENDetailAccountType.datChecking;
				case "CommonStock":
					return ENDetailAccountType.datCommonStock;
				case "CostOfLabor":
					return ENDetailAccountType.datCostOfLabor;
				case "CostOfLaborCOS":
					return ENDetailAccountType.datCostOfLaborCOS;
				case "CreditCard":
					return ENDetailAccountType.datCreditCard;
				case "DepletableAssets":
					return ENDetailAccountType.datDepletableAssets;
				case "Depreciation":
					return ENDetailAccountType.datDepreciation;
				case "DevelopmentCosts":
					return ENDetailAccountType.datDevelopmentCosts;
				case "DiscountsOrRefundsGiven":
					return ENDetailAccountType.datDiscountsOrRefundsGiven;
				case "DividendIncome":
					return ENDetailAccountType.datDividendIncome;
				case "DuesAndSubscriptions":
					return ENDetailAccountType.datDuesAndSubscriptions;
				case "EmployeeCashAdvances":
					return ENDetailAccountType.datEmployeeCashAdvances;
				case "Entertainment":
					return ENDetailAccountType.datEntertainment;
				case "EntertainmentMeals":
					return ENDetailAccountType.datEntertainmentMeals;
				case "EquipmentRental":
					return ENDetailAccountType.datEquipmentRental;
				case "EquipmentRentalCOS":
					return ENDetailAccountType.datEquipmentRentalCOS;
				case "FederalIncomeTaxPayable":
					return ENDetailAccountType.datFederalIncomeTaxPayable;
				case "FurnitureAndFixtures":
					return ENDetailAccountType.datFurnitureAndFixtures;
				case "Goodwill":
					return ENDetailAccountType.datGoodwill;
				case "Insurance":
					return ENDetailAccountType.datInsurance;
				case "InsurancePayable":
					return ENDetailAccountType.datInsurancePayable;
				case "IntangibleAssets":
					return ENDetailAccountType.datIntangibleAssets;
				case "InterestEarned":
					return ENDetailAccountType.datInterestEarned;
				case "InterestPaid":
					return ENDetailAccountType.datInterestPaid;
				case "Inventory":
					return ENDetailAccountType.datInventory;
				case "InvestmentMortgageOrRealEstateLoans":
					return ENDetailAccountType.datInvestmentMortgageOrRealEstateLoans;
				case "InvestmentOther":
					return ENDetailAccountType.datInvestmentOther;
				case "InvestmentTaxExemptSecurities":
					return ENDetailAccountType.datInvestmentTaxExemptSecurities;
				case "InvestmentUSGovObligations":
					return ENDetailAccountType.datInvestmentUSGovObligations;
				case "Land":
					return ENDetailAccountType.datLand;
				case "LeaseBuyout":
					return ENDetailAccountType.datLeaseBuyout;
				case "LeaseholdImprovements":
					return ENDetailAccountType.datLeaseholdImprovements;
				case "LegalAndProfessionalFees":
					return ENDetailAccountType.datLegalAndProfessionalFees;
				case "Licenses":
					return ENDetailAccountType.datLicenses;
				case "LineOfCredit":
					return ENDetailAccountType.datLineOfCredit;
				case "LoanPayable":
					return ENDetailAccountType.datLoanPayable;
				case "LoansToOfficers":
					return ENDetailAccountType.datLoansToOfficers;
				case "LoansToOthers":
					return ENDetailAccountType.datLoansToOthers;
				case "LoansToStockholders":
					return ENDetailAccountType.datLoansToStockholders;
				case "MachineryAndEquipment":
					return ENDetailAccountType.datMachineryAndEquipment;
				case "MoneyMarket":
					return ENDetailAccountType.datMoneyMarket;
				case "NonProfitIncome":
					return ENDetailAccountType.datNonProfitIncome;
				case "NotesPayable":
					return ENDetailAccountType.datNotesPayable;
				case "OfficeOrGeneralAdministrativeExpenses":
					return ENDetailAccountType.datOfficeOrGeneralAdministrativeExpenses;
				case "OpeningBalanceEquity":
					return ENDetailAccountType.datOpeningBalanceEquity;
				case "OrganizationalCosts":
					return ENDetailAccountType.datOrganizationalCosts;
				case "OtherCostsOfServiceCOS":
					return ENDetailAccountType.datOtherCostsOfServiceCOS;
				case "OtherCurrentAssets":
					return ENDetailAccountType.datOtherCurrentAssets;
				case "OtherCurrentLiab":
					return ENDetailAccountType.datOtherCurrentLiab;
				case "OtherFixedAssets":
					return ENDetailAccountType.datOtherFixedAssets;
				case "OtherInvestmentIncome":
					return ENDetailAccountType.datOtherInvestmentIncome;
				case "OtherLongTermAssets":
					return ENDetailAccountType.datOtherLongTermAssets;
				case "OtherLongTermLiab":
					return ENDetailAccountType.datOtherLongTermLiab;
				case "OtherMiscExpense":
					return ENDetailAccountType.datOtherMiscExpense;
				case "OtherMiscIncome":
					return ENDetailAccountType.datOtherMiscIncome;
				case "OtherMiscServiceCost":
					return ENDetailAccountType.datOtherMiscServiceCost;
				case "OtherPrimaryIncome":
					return ENDetailAccountType.datOtherPrimaryIncome;
				case "OwnersEquity":
					return ENDetailAccountType.datOwnersEquity;
				case "PaidInCapitalOrSurplus":
					return ENDetailAccountType.datPaidInCapitalOrSurplus;
				case "PartnerContributions":
					return ENDetailAccountType.datPartnerContributions;
				case "PartnerDistributions":
					return ENDetailAccountType.datPartnerDistributions;
				case "PartnersEquity":
					return ENDetailAccountType.datPartnersEquity;
				case "PayrollClearing":
					return ENDetailAccountType.datPayrollClearing;
				case "PayrollExpenses":
					return ENDetailAccountType.datPayrollExpenses;
				case "PayrollTaxPayable":
					return ENDetailAccountType.datPayrollTaxPayable;
				case "PenaltiesAndSettlements":
					return ENDetailAccountType.datPenaltiesAndSettlements;
				case "PreferredStock":
					return ENDetailAccountType.datPreferredStock;
				case "PrepaidExpenses":
					return ENDetailAccountType.datPrepaidExpenses;
				case "PrepaidExpensesPayable":
					return ENDetailAccountType.datPrepaidExpensesPayable;
				case "PromotionalMeals":
					return ENDetailAccountType.datPromotionalMeals;
				case "RentOrLeaseOfBuildings":
					return ENDetailAccountType.datRentOrLeaseOfBuildings;
				case "RentsHeldInTrust":
					return ENDetailAccountType.datRentsHeldInTrust;
				case "RentsInTrustLiab":
					return ENDetailAccountType.datRentsInTrustLiab;
				case "RepairAndMaintenance":
					return ENDetailAccountType.datRepairAndMaintenance;
				case "Retainage":
					return ENDetailAccountType.datRetainage;
				case "RetainedEarnings":
					return ENDetailAccountType.datRetainedEarnings;
				case "SalesOfProductIncome":
					return ENDetailAccountType.datSalesOfProductIncome;
				case "SalesTaxPayable":
					return ENDetailAccountType.datSalesTaxPayable;
				case "Savings":
					return ENDetailAccountType.datSavings;
				case "SecurityDeposits":
					return ENDetailAccountType.datSecurityDeposits;
				case "ServiceOrFeeIncome":
					return ENDetailAccountType.datServiceOrFeeIncome;
				case "ShareholderNotesPayable":
					return ENDetailAccountType.datShareholderNotesPayable;
				case "ShippingFreightAndDelivery":
					return ENDetailAccountType.datShippingFreightAndDelivery;
				case "ShippingFreightAndDeliveryCOS":
					return ENDetailAccountType.datShippingFreightAndDeliveryCOS;
				case "StateOrLocalIncomeTaxPayable":
					return ENDetailAccountType.datStateOrLocalIncomeTaxPayable;
				case "SuppliesAndMaterials":
					return ENDetailAccountType.datSuppliesAndMaterials;
				case "SuppliesAndMaterialsCOGS":
					return ENDetailAccountType.datSuppliesAndMaterialsCOGS;
				case "TaxExemptInterest":
					return ENDetailAccountType.datTaxExemptInterest;
				case "TaxesPaid":
					return ENDetailAccountType.datTaxesPaid;
				case "Travel":
					return ENDetailAccountType.datTravel;
				case "TravelMeals":
					return ENDetailAccountType.datTravelMeals;
				case "TreasuryStock":
					return ENDetailAccountType.datTreasuryStock;
				case "TrustAccounts":
					return ENDetailAccountType.datTrustAccounts;
				case "TrustAccountsLiab":
					return ENDetailAccountType.datTrustAccountsLiab;
				case "UndepositedFunds":
					return ENDetailAccountType.datUndepositedFunds;
				case "Utilities":
					return ENDetailAccountType.datUtilities;
				case "Vehicles":
					return ENDetailAccountType.datVehicles;
				default:
					// The message quotes the rejected text: "Bogus" gives Invalid value: 'Bogus'.
					// A null val concatenates as an empty string, so the message reads Invalid
					// value: ''.
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENDisabled, whose two members are written as "Yes" and "No" rather than as a bool.
	/// The text therefore has to match one of those two words exactly.
	/// </summary>
	public sealed class QBENDisabledType : QBBaseType<ENDisabled>, IQBENDisabledType
	{
		/// <summary>
		/// Internal, so instances come only from code in this assembly; the body sets nothing
		/// itself.
		/// </summary>
		internal QBENDisabledType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member through asString: diYes gives "Yes" and diNo gives "No".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// Same text as GetAsString, so the XML form follows any change to asString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// Parses first and stores second. "No" stores diNo, while "no", "false" or an empty string
		/// throw before SetValue.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Drops the "di" prefix from the member name to get the text.
		/// </summary>
		public static String asString(ENDisabled val)
		{
			switch (val)
			{
				case ENDisabled.diYes:
					return "Yes";
				case ENDisabled.diNo:
					return "No";
				// Only values other than diYes and diNo reach this line, for example an integer
				// cast to ENDisabled.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Matches only the exact words "Yes" and "No"; anything else, including null, ends in
		/// default.
		/// </summary>
		public static ENDisabled fromString(String val)
		{
			switch (val)
			{
				case "Yes":
					return ENDisabled.diYes;
				case "No":
					return ENDisabled.diNo;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENDoneStatus with three members, written as "NotDoneOnly", "DoneOnly" and "All".
	/// </summary>
	public sealed class QBENDoneStatusType : QBBaseType<ENDoneStatus>, IQBENDoneStatusType
	{
		/// <summary>
		/// Internal constructor; it sets no state of its own.
		/// </summary>
		internal QBENDoneStatusType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member through asString, for example dsAll to "All".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// Gives the XML text, identical to GetAsString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// "DoneOnly" stores dsDoneOnly. "Done" throws in fromString, so SetValue never sees it.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Removes the "ds" prefix from each member name to build the text.
		/// </summary>
		public static String asString(ENDoneStatus val)
		{
			switch (val)
			{
				case ENDoneStatus.dsNotDoneOnly:
					return "NotDoneOnly";
				case ENDoneStatus.dsDoneOnly:
					return "DoneOnly";
				case ENDoneStatus.dsAll:
					return "All";
				// Hit only by a value outside the three listed members; it throws without a
				// message.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Exact, case-sensitive matching. "All" returns dsAll, but "all" falls to default.
		/// </summary>
		public static ENDoneStatus fromString(String val)
		{
			switch (val)
			{
				case "NotDoneOnly":
					return ENDoneStatus.dsNotDoneOnly;
				case "DoneOnly":
					return ENDoneStatus.dsDoneOnly;
				case "All":
					return ENDoneStatus.dsAll;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENEmployeeType, written as "Officer", "Owner", "Regular" or "Statutory".
	/// </summary>
	public sealed class QBENEmployeeTypeType : QBBaseType<ENEmployeeType>, IQBENEmployeeTypeType
	{
		/// <summary>
		/// Internal, so only this assembly builds the wrapper; the body sets nothing itself.
		/// </summary>
		internal QBENEmployeeTypeType(Boolean init)
		{
		}

		/// <summary>
		/// Reads _value through asString, for example etOwner to "Owner".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// Same result as GetAsString, used for the XML form.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// "Regular" stores etRegular, while "regular" throws before SetValue and leaves the old
		/// value in place.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Each case returns the member name without the "et" prefix.
		/// </summary>
		public static String asString(ENEmployeeType val)
		{
			switch (val)
			{
				case ENEmployeeType.etOfficer:
					return "Officer";
				case ENEmployeeType.etOwner:
					return "Owner";
				case ENEmployeeType.etRegular:
					return "Regular";
				case ENEmployeeType.etStatutory:
					return "Statutory";
				// Any value not among the four listed members ends here and raises
				// InvalidOperationException.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Reverses asString using exact matches only; null and empty text fall to default.
		/// </summary>
		public static ENEmployeeType fromString(String val)
		{
			switch (val)
			{
				case "Officer":
					return ENEmployeeType.etOfficer;
				case "Owner":
					return ENEmployeeType.etOwner;
				case "Regular":
					return ENEmployeeType.etRegular;
				case "Statutory":
					return ENEmployeeType.etStatutory;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENEntityTypeFilter, written as "Customer", "Employee", "OtherName" or "Vendor".
	/// </summary>
	public sealed class QBENEntityTypeFilterType : QBBaseType<ENEntityTypeFilter>, IQBENEntityTypeFilterType
	{
		/// <summary>
		/// Internal constructor; it stores nothing itself.
		/// </summary>
		internal QBENEntityTypeFilterType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member, for example etfOtherName to "OtherName".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// XML text, the same as GetAsString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// "Vendor" stores etfVendor. "Other Name" with a space does not match "OtherName", so it
		/// throws.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Removes the "etf" prefix from each member name.
		/// </summary>
		public static String asString(ENEntityTypeFilter val)
		{
			switch (val)
			{
				case ENEntityTypeFilter.etfCustomer:
					return "Customer";
				case ENEntityTypeFilter.etfEmployee:
					return "Employee";
				case ENEntityTypeFilter.etfOtherName:
					return "OtherName";
				case ENEntityTypeFilter.etfVendor:
					return "Vendor";
				// Only reached by a value outside the four listed members.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Exact, case-sensitive lookup that mirrors asString.
		/// </summary>
		public static ENEntityTypeFilter fromString(String val)
		{
			switch (val)
			{
				case "Customer":
					return ENEntityTypeFilter.etfCustomer;
				case "Employee":
					return ENEntityTypeFilter.etfEmployee;
				case "OtherName":
					return ENEntityTypeFilter.etfOtherName;
				case "Vendor":
					return ENEntityTypeFilter.etfVendor;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENEthnicity with seven members, each written as its name without the "et" prefix.
	/// </summary>
	public sealed class QBENEthnicityType : QBBaseType<ENEthnicity>, IQBENEthnicityType
	{
		/// <summary>
		/// Internal constructor; the body sets no state.
		/// </summary>
		internal QBENEthnicityType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member, for example etTwoOrMoreRaces to "TwoOrMoreRaces".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// XML text, identical to GetAsString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// The text must be spelled exactly as in the table, such as "AmericianIndian", or
		/// fromString throws and nothing is stored.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Each case returns the member name minus "et", kept in step with fromString so that
		/// values round-trip.
		/// </summary>
		public static String asString(ENEthnicity val)
		{
			switch (val)
			{
				case ENEthnicity.etAmericianIndian:
					return "AmericianIndian";
				case ENEthnicity.etAsian:
					return "Asian";
				case ENEthnicity.etBlack:
					return "Black";
				case ENEthnicity.etHawaiian:
					return "Hawaiian";
				case ENEthnicity.etHispanic:
					return "Hispanic";
				case ENEthnicity.etWhite:
					return "White";
				case ENEthnicity.etTwoOrMoreRaces:
					return "TwoOrMoreRaces";
				// Any value not among the seven listed members ends here.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Matches the seven strings exactly; any other text, including null, reaches default.
		/// </summary>
		public static ENEthnicity fromString(String val)
		{
			switch (val)
			{
				case "AmericianIndian":
					return ENEthnicity.etAmericianIndian;
				case "Asian":
					return ENEthnicity.etAsian;
				case "Black":
					return ENEthnicity.etBlack;
				case "Hawaiian":
					return ENEthnicity.etHawaiian;
				case "Hispanic":
					return ENEthnicity.etHispanic;
				case "White":
					return ENEthnicity.etWhite;
				case "TwoOrMoreRaces":
					return ENEthnicity.etTwoOrMoreRaces;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENExempt, written as "Exempt" or "NonExempt".
	/// </summary>
	public sealed class QBENExemptType : QBBaseType<ENExempt>, IQBENExemptType
	{
		/// <summary>
		/// Internal constructor; it sets nothing itself.
		/// </summary>
		internal QBENExemptType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member, for example exNonExempt to "NonExempt".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// Gives the XML text, the same as GetAsString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// "NonExempt" stores exNonExempt. "Non-Exempt" throws, because the hyphen does not match.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Removes the "ex" prefix. For exExempt only the prefix goes, which leaves "Exempt".
		/// </summary>
		public static String asString(ENExempt val)
		{
			switch (val)
			{
				case ENExempt.exExempt:
					return "Exempt";
				case ENExempt.exNonExempt:
					return "NonExempt";
				// Only reached by a value other than the two listed members.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Exact matching; "exempt" in lower case falls to default.
		/// </summary>
		public static ENExempt fromString(String val)
		{
			switch (val)
			{
				case "Exempt":
					return ENExempt.exExempt;
				case "NonExempt":
					return ENExempt.exNonExempt;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds one ENFirstDayOfWeek, written as the English day name from "Monday" to "Sunday".
	/// </summary>
	public sealed class QBENFirstDayOfWeekType : QBBaseType<ENFirstDayOfWeek>, IQBENFirstDayOfWeekType
	{
		/// <summary>
		/// Internal constructor; the body does no work.
		/// </summary>
		internal QBENFirstDayOfWeekType(Boolean init)
		{
		}

		/// <summary>
		/// Formats the held member, for example fdowSunday to "Sunday".
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}

		/// <summary>
		/// XML text, the same as GetAsString.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}

		/// <summary>
		/// "Friday" stores fdowFriday. Abbreviations such as "Fri" throw before SetValue.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}

		/// <summary>
		/// Removes the "fdow" prefix from each of the seven members.
		/// </summary>
		public static String asString(ENFirstDayOfWeek val)
		{
			switch (val)
			{
				case ENFirstDayOfWeek.fdowMonday:
					return "Monday";
				case ENFirstDayOfWeek.fdowTuesday:
					return "Tuesday";
				case ENFirstDayOfWeek.fdowWednesday:
					return "Wednesday";
				case ENFirstDayOfWeek.fdowThursday:
					return "Thursday";
				case ENFirstDayOfWeek.fdowFriday:
					return "Friday";
				case ENFirstDayOfWeek.fdowSaturday:
					return "Saturday";
				case ENFirstDayOfWeek.fdowSunday:
					return "Sunday";
				// Reached only by a value outside the seven day members.
				default:
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Full day names only, compared exactly and with case sensitivity; "monday" or null reach
		/// default.
		/// </summary>
		public static ENFirstDayOfWeek fromString(String val)
		{
			switch (val)
			{
				case "Monday":
					return ENFirstDayOfWeek.fdowMonday;
				case "Tuesday":
					return ENFirstDayOfWeek.fdowTuesday;
				case "Wednesday":
					return ENFirstDayOfWeek.fdowWednesday;
				case "Thursday":
					return ENFirstDayOfWeek.fdowThursday;
				case "Friday":
					return ENFirstDayOfWeek.fdowFriday;
				case "Saturday":
					return ENFirstDayOfWeek.fdowSaturday;
				case "Sunday":
					return ENFirstDayOfWeek.fdowSunday;
				default:
					throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
