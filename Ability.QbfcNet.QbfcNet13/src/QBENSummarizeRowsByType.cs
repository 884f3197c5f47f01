// ===============================================================================
// 
// QBENSummarizeRowsByType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENSummarizeRowsBy, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wraps one ENSummarizeRowsBy value, held in the inherited _value, and converts it to and from
	/// its qbXML token text. The two static tables below must stay mirror images, so that any token
	/// written by asString can be read back by fromString. That holds for all 29 members listed.
	/// </summary>
	public sealed class QBENSummarizeRowsByType : QBBaseType<ENSummarizeRowsBy>, IQBENSummarizeRowsByType
	{
        /// <summary>
        /// Internal, so only code in this assembly creates instances; this body does not read the
        /// init flag.
        /// </summary>
        internal QBENSummarizeRowsByType(bool init)
		{
		}

        /// <summary>
        /// Looks the stored value up in asString, so a value outside the 29 cases raises
        /// InvalidOperationException instead of returning text.
        /// </summary>
        public string GetAsString()
		{
			return asString(base._value);
		}

		/// <summary>
		/// Gives the same result as GetAsString, so the XML output and the public getter always
		/// produce the same token.
		/// </summary>
		internal string ToXmlString()
		{
			return this.GetAsString();
		}

        /// <summary>
        /// fromString runs before SetValue, so an unknown token throws and leaves the stored value
        /// as it was. Example: "Month" stores srbMonth, while "month" throws because matching is
        /// case-sensitive.
        /// </summary>
        public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Each token is the member name without its srb prefix; for example, srbPayrollYtdDetail
        /// gives "PayrollYtdDetail". The mapping is one to one, so no two members share a token.
        /// </summary>
        public static string asString(ENSummarizeRowsBy val)
		{
			switch (val)
			{
                    case ENSummarizeRowsBy.srbAccount: return "Account";
                    case ENSummarizeRowsBy.srbBalanceSheet: return "BalanceSheet";
                    case ENSummarizeRowsBy.srbClass: return "Class";
                    case ENSummarizeRowsBy.srbCustomer: return "Customer";
                    case ENSummarizeRowsBy.srbCustomerType: return "CustomerType";
                    case ENSummarizeRowsBy.srbDay: return "Day";
                    case ENSummarizeRowsBy.srbEmployee: return "Employee";
                    case ENSummarizeRowsBy.srbFourWeek: return "FourWeek";
                    case ENSummarizeRowsBy.srbHalfMonth: return "HalfMonth";
                    case ENSummarizeRowsBy.srbIncomeStatement: return "IncomeStatement";
                    case ENSummarizeRowsBy.srbItemDetail: return "ItemDetail";
                    case ENSummarizeRowsBy.srbItemType: return "ItemType";
                    case ENSummarizeRowsBy.srbMonth: return "Month";
                    case ENSummarizeRowsBy.srbPayee: return "Payee";
                    case ENSummarizeRowsBy.srbPaymentMethod: return "PaymentMethod";
                    case ENSummarizeRowsBy.srbPayrollItemDetail: return "PayrollItemDetail";
                    case ENSummarizeRowsBy.srbPayrollYtdDetail: return "PayrollYtdDetail";
                    case ENSummarizeRowsBy.srbQuarter: return "Quarter";
                    case ENSummarizeRowsBy.srbSalesRep: return "SalesRep";
                    case ENSummarizeRowsBy.srbSalesTaxCode: return "SalesTaxCode";
                    case ENSummarizeRowsBy.srbShipMethod: return "ShipMethod";
                    case ENSummarizeRowsBy.srbTaxLine: return "TaxLine";
                    case ENSummarizeRowsBy.srbTerms: return "Terms";
                    case ENSummarizeRowsBy.srbTotalOnly: return "TotalOnly";
                    case ENSummarizeRowsBy.srbTwoWeek: return "TwoWeek";
                    case ENSummarizeRowsBy.srbVendor: return "Vendor";
                    case ENSummarizeRowsBy.srbVendorType: return "VendorType";
                    case ENSummarizeRowsBy.srbWeek: return "Week";
                    case ENSummarizeRowsBy.srbYear: return "Year";
				// Reached only by an enum value outside the 29 named members, such as an integer
				// cast to ENSummarizeRowsBy. No message is attached, unlike the parse failure in
				// fromString.
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Inverse of asString, and used by SetAsString to parse incoming text. Example:
        /// "ItemDetail" returns srbItemDetail, and "ItemType" returns srbItemType.
        /// </summary>
        public static ENSummarizeRowsBy fromString(string val)
		{
			// C# string switch compares ordinally, so case and any surrounding spaces must match
			// exactly. A null val matches no case and falls through to default.
			switch (val)
			{
                    case "Account": return ENSummarizeRowsBy.srbAccount;
                    case "BalanceSheet": return ENSummarizeRowsBy.srbBalanceSheet;
                    case "Class": return ENSummarizeRowsBy.srbClass;
                    case "Customer": return ENSummarizeRowsBy.srbCustomer;
                    case "CustomerType": return ENSummarizeRowsBy.srbCustomerType;
                    case "Day": return ENSummarizeRowsBy.srbDay;
                    case "Employee": return ENSummarizeRowsBy.srbEmployee;
                    case "FourWeek": return ENSummarizeRowsBy.srbFourWeek;
                    case "HalfMonth": return ENSummarizeRowsBy.srbHalfMonth;
                    case "IncomeStatement": return ENSummarizeRowsBy.srbIncomeStatement;
                    case "ItemDetail": return ENSummarizeRowsBy.srbItemDetail;
                    case "ItemType": return ENSummarizeRowsBy.srbItemType;
                    case "Month": return ENSummarizeRowsBy.srbMonth;
                    case "Payee": return ENSummarizeRowsBy.srbPayee;
                    case "PaymentMethod": return ENSummarizeRowsBy.srbPaymentMethod;
                    case "PayrollItemDetail": return ENSummarizeRowsBy.srbPayrollItemDetail;
                    case "PayrollYtdDetail": return ENSummarizeRowsBy.srbPayrollYtdDetail;
                    case "Quarter": return ENSummarizeRowsBy.srbQuarter;
                    case "SalesRep": return ENSummarizeRowsBy.srbSalesRep;
                    case "SalesTaxCode": return ENSummarizeRowsBy.srbSalesTaxCode;
                    case "ShipMethod": return ENSummarizeRowsBy.srbShipMethod;
                    case "TaxLine": return ENSummarizeRowsBy.srbTaxLine;
                    case "Terms": return ENSummarizeRowsBy.srbTerms;
                    case "TotalOnly": return ENSummarizeRowsBy.srbTotalOnly;
                    case "TwoWeek": return ENSummarizeRowsBy.srbTwoWeek;
                    case "Vendor": return ENSummarizeRowsBy.srbVendor;
                    case "VendorType": return ENSummarizeRowsBy.srbVendorType;
                    case "Week": return ENSummarizeRowsBy.srbWeek;
                    case "Year": return ENSummarizeRowsBy.srbYear;
                default:
                    // The message quotes the rejected text to show what arrived. For a null val,
                    // the concatenation yields empty quotes.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
