/*
 * Converts between the ENColType enum and its text form, with one switch for each direction.
 * GetAsString and ToXmlString read the inherited _value and pass it through asString. SetAsString
 * runs fromString first and hands the result to the inherited SetValue, so a bad name throws
 * before anything is stored. The two static switches mirror each other: each text is the member
 * name without its ct prefix, so asString followed by fromString gives back the member it started
 * from. Matching is exact and case-sensitive, and any value outside the tables ends in
 * InvalidOperationException.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENColTypeType : QBBaseType<ENColType>, IQBENColTypeType
	{
		/// <summary>
		/// Being internal, only code inside this assembly can create an instance. The body is
		/// empty, so the held value is whatever QBBaseType&lt;ENColType&gt; gives it until SetValue
		/// is called.
		/// </summary>
		internal QBENColTypeType(bool init)
		{
		}
		/// <summary>
		/// Reads the inherited _value and formats it through asString; for example, a held
		/// ctItemDesc comes back as "ItemDesc". If _value is not one of the members listed in
		/// asString, this call throws InvalidOperationException rather than returning a fallback.
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}
		/// <summary>
		/// Returns the same text as GetAsString, so the public getter and the assembly-internal XML
		/// path cannot disagree about how a column type is written.
		/// </summary>
		internal string ToXmlString()
		{
			return GetAsString();
		}
		/// <summary>
		/// Parses first and stores second. fromString either returns a member or throws, and only a
		/// successful parse reaches SetValue, so a rejected string leads to no SetValue call.
		/// Example: SetAsString("QuantityOnHand") stores ctQuantityOnHand, while
		/// SetAsString("quantityonhand") throws and stores nothing.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}
		/// <summary>
		/// Static, so callers can format an ENColType without an instance. Each case returns the
		/// member name minus its ct prefix and keeps the capital letters exactly, as in ctPONumber
		/// to "PONumber".
		/// </summary>
		public static string asString(ENColType val)
		{
			switch (val)
			{
				case ENColType.ctAccount: return "Account";
				case ENColType.ctAddr1: return "Addr1";
				case ENColType.ctAddr2: return "Addr2";
				case ENColType.ctAddr3: return "Addr3";
				case ENColType.ctAddr4: return "Addr4";
				case ENColType.ctAddr5: return "Addr5";
				case ENColType.ctAging: return "Aging";
				case ENColType.ctAmount: return "Amount";
				case ENColType.ctAmountDifference: return "AmountDifference";
				case ENColType.ctAverageCost: return "AverageCost";
				case ENColType.ctBilledDate: return "BilledDate";
				case ENColType.ctBillingStatus: return "BillingStatus";
				// ctBlank is formatted like every other member, as the word "Blank", not as an
				// empty string.
				case ENColType.ctBlank: return "Blank";
				case ENColType.ctCalculatedAmount: return "CalculatedAmount";
				case ENColType.ctClass: return "Class";
				case ENColType.ctClearedStatus: return "ClearedStatus";
				case ENColType.ctCostPrice: return "CostPrice";
				case ENColType.ctCreateDate: return "CreateDate";
				case ENColType.ctCredit: return "Credit";
				case ENColType.ctCustomField: return "CustomField";
				case ENColType.ctDate: return "Date";
				case ENColType.ctDebit: return "Debit";
				case ENColType.ctDeliveryDate: return "DeliveryDate";
				case ENColType.ctDueDate: return "DueDate";
				case ENColType.ctDuration: return "Duration";
				case ENColType.ctEarliestReceiptDate: return "EarliestReceiptDate";
				case ENColType.ctEstimateActive: return "EstimateActive";
				case ENColType.ctFOB: return "FOB";
				case ENColType.ctIncomeSubjectToTax: return "IncomeSubjectToTax";
				case ENColType.ctInvoiced: return "Invoiced";
				case ENColType.ctIsAdjustment: return "IsAdjustment";
				case ENColType.ctItem: return "Item";
				case ENColType.ctItemDesc: return "ItemDesc";
				case ENColType.ctItemVendor: return "ItemVendor";
				case ENColType.ctLabel: return "Label";
				case ENColType.ctLastModifiedBy: return "LastModifiedBy";
				case ENColType.ctLatestOrPriorState: return "LatestOrPriorState";
				case ENColType.ctMemo: return "Memo";
				case ENColType.ctModifiedTime: return "ModifiedTime";
				case ENColType.ctName: return "Name";
				case ENColType.ctNameAccountNumber: return "NameAccountNumber";
				case ENColType.ctNameAddress: return "NameAddress";
				case ENColType.ctNameCity: return "NameCity";
				case ENColType.ctNameContact: return "NameContact";
				case ENColType.ctNameEmail: return "NameEmail";
				case ENColType.ctNameFax: return "NameFax";
				case ENColType.ctNamePhone: return "NamePhone";
				case ENColType.ctNameState: return "NameState";
				case ENColType.ctNameZip: return "NameZip";
				case ENColType.ctOpenBalance: return "OpenBalance";
				case ENColType.ctOriginalAmount: return "OriginalAmount";
				case ENColType.ctPaidAmount: return "PaidAmount";
				case ENColType.ctPaidStatus: return "PaidStatus";
				case ENColType.ctPaidThroughDate: return "PaidThroughDate";
				case ENColType.ctPaymentMethod: return "PaymentMethod";
				case ENColType.ctPayrollItem: return "PayrollItem";
				case ENColType.ctPercent: return "Percent";
				case ENColType.ctPercentChange: return "PercentChange";
				case ENColType.ctPercentOfTotalRetail: return "PercentOfTotalRetail";
				case ENColType.ctPercentOfTotalValue: return "PercentOfTotalValue";
				case ENColType.ctPhysicalCount: return "PhysicalCount";
				// Capital runs in the name are kept as written. fromString matches only this exact
				// spelling, so "PoNumber" would be rejected.
				case ENColType.ctPONumber: return "PONumber";
				case ENColType.ctPrintStatus: return "PrintStatus";
				case ENColType.ctProgressAmount: return "ProgressAmount";
				case ENColType.ctProgressPercent: return "ProgressPercent";
				case ENColType.ctQuantity: return "Quantity";
				case ENColType.ctQuantityAvailable: return "QuantityAvailable";
				case ENColType.ctQuantityOnHand: return "QuantityOnHand";
				case ENColType.ctQuantityOnOrder: return "QuantityOnOrder";
				case ENColType.ctQuantityOnPendingBuild: return "QuantityOnPendingBuild";
				case ENColType.ctQuantityOnSalesOrder: return "QuantityOnSalesOrder";
				case ENColType.ctReceivedQuantity: return "ReceivedQuantity";
				case ENColType.ctRefNumber: return "RefNumber";
				case ENColType.ctReorderPoint: return "ReorderPoint";
				case ENColType.ctRetailValueOnHand: return "RetailValueOnHand";
				case ENColType.ctRunningBalance: return "RunningBalance";
				case ENColType.ctSalesPerWeek: return "SalesPerWeek";
				case ENColType.ctSalesRep: return "SalesRep";
				case ENColType.ctSalesTaxCode: return "SalesTaxCode";
				case ENColType.ctSerialOrLotNumber: return "SerialOrLotNumber";
				case ENColType.ctShipDate: return "ShipDate";
				case ENColType.ctShipMethod: return "ShipMethod";
				// ShipToAddr1 through ShipToAddr5 are separate members from Addr1 through Addr5
				// and map to distinct strings, so the two address groups never collide in either
				// switch.
				case ENColType.ctShipToAddr1: return "ShipToAddr1";
				case ENColType.ctShipToAddr2: return "ShipToAddr2";
				case ENColType.ctShipToAddr3: return "ShipToAddr3";
				case ENColType.ctShipToAddr4: return "ShipToAddr4";
				case ENColType.ctShipToAddr5: return "ShipToAddr5";
				case ENColType.ctSONumber: return "SONumber";
				case ENColType.ctSourceName: return "SourceName";
				case ENColType.ctSplitAccount: return "SplitAccount";
				case ENColType.ctSSNOrTaxID: return "SSNOrTaxID";
				case ENColType.ctSuggestedReorder: return "SuggestedReorder";
				case ENColType.ctTaxLine: return "TaxLine";
				case ENColType.ctTaxTableVersion: return "TaxTableVersion";
				case ENColType.ctTerms: return "Terms";
				case ENColType.ctTotal: return "Total";
				case ENColType.ctTxnID: return "TxnID";
				case ENColType.ctTxnNumber: return "TxnNumber";
				case ENColType.ctTxnType: return "TxnType";
				case ENColType.ctUnitPrice: return "UnitPrice";
				case ENColType.ctUserEdit: return "UserEdit";
				case ENColType.ctValueOnHand: return "ValueOnHand";
				case ENColType.ctWageBase: return "WageBase";
				// This is the last listed member. A member added to ENColType also needs a case
				// here and a matching case in fromString; otherwise formatting it throws and its
				// text cannot be parsed.
				case ENColType.ctWageBaseTips: return "WageBaseTips";
				// Reached by any value with no case above, such as an integer cast to ENColType.
				// This exception carries no message, unlike the one fromString throws.
				default : throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Inverse of asString. C# string switches compare with ordinal equality, so leading or
		/// trailing spaces or a different letter case fall to the default branch. A null val also
		/// matches no case and goes to default.
		/// </summary>
		public static ENColType fromString(string val)
		{
			switch (val)
			{
				case "Account": return ENColType.ctAccount;
				case "Addr1": return ENColType.ctAddr1;
				case "Addr2": return ENColType.ctAddr2;
				case "Addr3": return ENColType.ctAddr3;
				case "Addr4": return ENColType.ctAddr4;
				case "Addr5": return ENColType.ctAddr5;
				case "Aging": return ENColType.ctAging;
				case "Amount": return ENColType.ctAmount;
				case "AmountDifference": return ENColType.ctAmountDifference;
				case "AverageCost": return ENColType.ctAverageCost;
				case "BilledDate": return ENColType.ctBilledDate;
				case "BillingStatus": return ENColType.ctBillingStatus;
				case "Blank": return ENColType.ctBlank;
				case "CalculatedAmount": return ENColType.ctCalculatedAmount;
				case "Class": return ENColType.ctClass;
				case "ClearedStatus": return ENColType.ctClearedStatus;
				case "CostPrice": return ENColType.ctCostPrice;
				case "CreateDate": return ENColType.ctCreateDate;
				case "Credit": return ENColType.ctCredit;
				case "CustomField": return ENColType.ctCustomField;
				case "Date": return ENColType.ctDate;
				case "Debit": return ENColType.ctDebit;
				case "DeliveryDate": return ENColType.ctDeliveryDate;
				case "DueDate": return ENColType.ctDueDate;
				case "Duration": return ENColType.ctDuration;
				case "EarliestReceiptDate": return ENColType.ctEarliestReceiptDate;
				case "EstimateActive": return ENColType.ctEstimateActive;
				case "FOB": return ENColType.ctFOB;
				case "IncomeSubjectToTax": return ENColType.ctIncomeSubjectToTax;
				case "Invoiced": return ENColType.ctInvoiced;
				case "IsAdjustment": return ENColType.ctIsAdjustment;
				case "Item": return ENColType.ctItem;
				case "ItemDesc": return ENColType.ctItemDesc;
				case "ItemVendor": return ENColType.ctItemVendor;
				case "Label": return ENColType.ctLabel;
				case "LastModifiedBy": return ENColType.ctLastModifiedBy;
				case "LatestOrPriorState": return ENColType.ctLatestOrPriorState;
				case "Memo": return ENColType.ctMemo;
				case "ModifiedTime": return ENColType.ctModifiedTime;
				// "Name" is matched as a whole string, so it never catches longer texts that start
				// with it, such as "NameCity"; switch cases test full equality, not prefixes.
				case "Name": return ENColType.ctName;
				case "NameAccountNumber": return ENColType.ctNameAccountNumber;
				case "NameAddress": return ENColType.ctNameAddress;
				case "NameCity": return ENColType.ctNameCity;
				case "NameContact": return ENColType.ctNameContact;
				case "NameEmail": return ENColType.ctNameEmail;
				case "NameFax": return ENColType.ctNameFax;
				case "NamePhone": return ENColType.ctNamePhone;
				case "NameState": return ENColType.ctNameState;
				case "NameZip": return ENColType.ctNameZip;
				case "OpenBalance": return ENColType.ctOpenBalance;
				case "OriginalAmount": return ENColType.ctOriginalAmount;
				case "PaidAmount": return ENColType.ctPaidAmount;
				case "PaidStatus": return ENColType.ctPaidStatus;
				case "PaidThroughDate": return ENColType.ctPaidThroughDate;
				case "PaymentMethod": return ENColType.ctPaymentMethod;
				case "PayrollItem": return ENColType.ctPayrollItem;
				case "Percent": return ENColType.ctPercent;
				case "PercentChange": return ENColType.ctPercentChange;
				case "PercentOfTotalRetail": return ENColType.ctPercentOfTotalRetail;
				case "PercentOfTotalValue": return ENColType.ctPercentOfTotalValue;
				case "PhysicalCount": return ENColType.ctPhysicalCount;
				case "PONumber": return ENColType.ctPONumber;
				case "PrintStatus": return ENColType.ctPrintStatus;
				case "ProgressAmount": return ENColType.ctProgressAmount;
				case "ProgressPercent": return ENColType.ctProgressPercent;
				case "Quantity": return ENColType.ctQuantity;
				case "QuantityAvailable": return ENColType.ctQuantityAvailable;
				case "QuantityOnHand": return ENColType.ctQuantityOnHand;
				case "QuantityOnOrder": return ENColType.ctQuantityOnOrder;
				case "QuantityOnPendingBuild": return ENColType.ctQuantityOnPendingBuild;
				case "QuantityOnSalesOrder": return ENColType.ctQuantityOnSalesOrder;
				case "ReceivedQuantity": return ENColType.ctReceivedQuantity;
				case "RefNumber": return ENColType.ctRefNumber;
				case "ReorderPoint": return ENColType.ctReorderPoint;
				case "RetailValueOnHand": return ENColType.ctRetailValueOnHand;
				case "RunningBalance": return ENColType.ctRunningBalance;
				case "SalesPerWeek": return ENColType.ctSalesPerWeek;
				case "SalesRep": return ENColType.ctSalesRep;
				case "SalesTaxCode": return ENColType.ctSalesTaxCode;
				case "SerialOrLotNumber": return ENColType.ctSerialOrLotNumber;
				case "ShipDate": return ENColType.ctShipDate;
				case "ShipMethod": return ENColType.ctShipMethod;
				case "ShipToAddr1": return ENColType.ctShipToAddr1;
				case "ShipToAddr2": return ENColType.ctShipToAddr2;
				case "ShipToAddr3": return ENColType.ctShipToAddr3;
				case "ShipToAddr4": return ENColType.ctShipToAddr4;
				case "ShipToAddr5": return ENColType.ctShipToAddr5;
				case "SONumber": return ENColType.ctSONumber;
				case "SourceName": return ENColType.ctSourceName;
				case "SplitAccount": return ENColType.ctSplitAccount;
				case "SSNOrTaxID": return ENColType.ctSSNOrTaxID;
				case "SuggestedReorder": return ENColType.ctSuggestedReorder;
				case "TaxLine": return ENColType.ctTaxLine;
				case "TaxTableVersion": return ENColType.ctTaxTableVersion;
				case "Terms": return ENColType.ctTerms;
				case "Total": return ENColType.ctTotal;
				case "TxnID": return ENColType.ctTxnID;
				case "TxnNumber": return ENColType.ctTxnNumber;
				case "TxnType": return ENColType.ctTxnType;
				case "UnitPrice": return ENColType.ctUnitPrice;
				case "UserEdit": return ENColType.ctUserEdit;
				case "ValueOnHand": return ENColType.ctValueOnHand;
				case "WageBase": return ENColType.ctWageBase;
				case "WageBaseTips": return ENColType.ctWageBaseTips;
				// The rejected text is echoed in single quotes, e.g. Invalid value: 'Acct'. A null
				// val concatenates as an empty string, giving Invalid value: ''.
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
