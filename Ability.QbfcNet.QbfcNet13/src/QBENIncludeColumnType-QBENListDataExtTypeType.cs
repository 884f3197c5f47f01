/*
 * Converts enum values to and from the exact text tokens used for them in XML, one sealed wrapper
 * class per enum. Each class stores its value through the generic base QBBaseType<T>: GetAsString
 * reads the inherited _value and maps it through a static asString switch, ToXmlString reuses that
 * text, and SetAsString parses text with a static fromString switch before handing the result to
 * SetValue. Both switches throw InvalidOperationException on anything they do not list, so a round
 * trip only works for the members written out here. The same token text can appear in several
 * classes, and each class resolves it only against its own enum.
 */
#pragma warning disable 109



namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Runtime.CompilerServices;


	// -------------------------------------------------------------------------------------
	//
	//  Public enums for basic types that are represented with strings in XML
	//
	// -------------------------------------------------------------------------------------


    public sealed class QBENIncludeColumnType : QBBaseType<ENIncludeColumn>, IQBENIncludeColumnType {
        /// @cond

		internal QBENIncludeColumnType(bool init) { }

		/// <summary>
		/// The result depends entirely on asString. If _value holds a number that no case lists,
		/// this call throws instead of returning text.
		/// </summary>
		public string GetAsString() {
			return asString(_value);
		}

		/// <summary>
		/// The XML form is the same string that GetAsString returns. Renaming a token in asString
		/// therefore changes what is serialized, and fromString must then accept the new token or
		/// the value can no longer be read back.
		/// </summary>
		internal string ToXmlString() {
			return GetAsString();
		}

		/// <summary>
		/// Parsing happens before storing. If fromString throws, SetValue is never reached and the
		/// previously stored value stays in place.
		/// </summary>
		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENIncludeColumn val) {
			// The token is the member name with the "ic" prefix removed. For example, icNameZip
			// gives "NameZip" and icSSNOrTaxID gives "SSNOrTaxID". Capitals inside names such as
			// FOB and PONumber are kept as they are. Case order has no effect on the result; the
			// alphabetical layout only makes it easier to check against fromString.
			switch (val) {
				case ENIncludeColumn.icAccount: return "Account";
				case ENIncludeColumn.icAging: return "Aging";
				case ENIncludeColumn.icAmount: return "Amount";
				case ENIncludeColumn.icAmountDifference: return "AmountDifference";
				case ENIncludeColumn.icAverageCost: return "AverageCost";
				case ENIncludeColumn.icBilledDate: return "BilledDate";
				case ENIncludeColumn.icBillingStatus: return "BillingStatus";
				case ENIncludeColumn.icCalculatedAmount: return "CalculatedAmount";
				case ENIncludeColumn.icClass: return "Class";
				case ENIncludeColumn.icClearedStatus: return "ClearedStatus";
				case ENIncludeColumn.icCostPrice: return "CostPrice";
				case ENIncludeColumn.icCredit: return "Credit";
				case ENIncludeColumn.icCurrency: return "Currency";
				case ENIncludeColumn.icDate: return "Date";
				case ENIncludeColumn.icDebit: return "Debit";
				case ENIncludeColumn.icDeliveryDate: return "DeliveryDate";
				case ENIncludeColumn.icDueDate: return "DueDate";
				case ENIncludeColumn.icEstimateActive: return "EstimateActive";
				case ENIncludeColumn.icExchangeRate: return "ExchangeRate";
				case ENIncludeColumn.icFOB: return "FOB";
				case ENIncludeColumn.icIncomeSubjectToTax: return "IncomeSubjectToTax";
				case ENIncludeColumn.icInvoiced: return "Invoiced";
				case ENIncludeColumn.icItem: return "Item";
				case ENIncludeColumn.icItemDesc: return "ItemDesc";
				case ENIncludeColumn.icLastModifiedBy: return "LastModifiedBy";
				case ENIncludeColumn.icLatestOrPriorState: return "LatestOrPriorState";
				case ENIncludeColumn.icMemo: return "Memo";
				case ENIncludeColumn.icModifiedTime: return "ModifiedTime";
				case ENIncludeColumn.icName: return "Name";
				case ENIncludeColumn.icNameAccountNumber: return "NameAccountNumber";
				case ENIncludeColumn.icNameAddress: return "NameAddress";
				case ENIncludeColumn.icNameCity: return "NameCity";
				case ENIncludeColumn.icNameContact: return "NameContact";
				case ENIncludeColumn.icNameEmail: return "NameEmail";
				case ENIncludeColumn.icNameFax: return "NameFax";
				case ENIncludeColumn.icNamePhone: return "NamePhone";
				case ENIncludeColumn.icNameState: return "NameState";
				case ENIncludeColumn.icNameZip: return "NameZip";
				case ENIncludeColumn.icOpenBalance: return "OpenBalance";
				case ENIncludeColumn.icOriginalAmount: return "OriginalAmount";
				case ENIncludeColumn.icPaidAmount: return "PaidAmount";
				case ENIncludeColumn.icPaidStatus: return "PaidStatus";
				case ENIncludeColumn.icPaidThroughDate: return "PaidThroughDate";
				case ENIncludeColumn.icPaymentMethod: return "PaymentMethod";
				case ENIncludeColumn.icPayrollItem: return "PayrollItem";
				case ENIncludeColumn.icPONumber: return "PONumber";
				case ENIncludeColumn.icPrintStatus: return "PrintStatus";
				case ENIncludeColumn.icProgressAmount: return "ProgressAmount";
				case ENIncludeColumn.icProgressPercent: return "ProgressPercent";
				case ENIncludeColumn.icQuantity: return "Quantity";
				case ENIncludeColumn.icQuantityAvailable: return "QuantityAvailable";
				case ENIncludeColumn.icQuantityOnHand: return "QuantityOnHand";
				case ENIncludeColumn.icQuantityOnSalesOrder: return "QuantityOnSalesOrder";
				case ENIncludeColumn.icReceivedQuantity: return "ReceivedQuantity";
				case ENIncludeColumn.icRefNumber: return "RefNumber";
				case ENIncludeColumn.icRunningBalance: return "RunningBalance";
				case ENIncludeColumn.icSalesRep: return "SalesRep";
				case ENIncludeColumn.icSalesTaxCode: return "SalesTaxCode";
				case ENIncludeColumn.icSerialOrLotNumber: return "SerialOrLotNumber";
				case ENIncludeColumn.icShipDate: return "ShipDate";
				case ENIncludeColumn.icShipMethod: return "ShipMethod";
				case ENIncludeColumn.icSourceName: return "SourceName";
				case ENIncludeColumn.icSplitAccount: return "SplitAccount";
				case ENIncludeColumn.icSSNOrTaxID: return "SSNOrTaxID";
				case ENIncludeColumn.icTaxLine: return "TaxLine";
				case ENIncludeColumn.icTaxTableVersion: return "TaxTableVersion";
				case ENIncludeColumn.icTerms: return "Terms";
				case ENIncludeColumn.icTxnID: return "TxnID";
				case ENIncludeColumn.icTxnNumber: return "TxnNumber";
				case ENIncludeColumn.icTxnType: return "TxnType";
				case ENIncludeColumn.icUnitPrice: return "UnitPrice";
				case ENIncludeColumn.icUserEdit: return "UserEdit";
				case ENIncludeColumn.icValueOnHand: return "ValueOnHand";
				case ENIncludeColumn.icWageBase: return "WageBase";
				case ENIncludeColumn.icWageBaseTips: return "WageBaseTips";



            // This branch is reached by any ENIncludeColumn value that has no case above, such as
            // an integer cast to the enum or a member added to the enum but not listed here. It
            // throws without a message.
            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// This is the exact inverse of asString. C# matches string switch labels by ordinal,
        /// case-sensitive equality, so "NameZip" returns icNameZip while "namezip" or " NameZip"
        /// falls to default. A token added on one side must be added on the other to keep the round
        /// trip.
        /// </summary>
        public static ENIncludeColumn fromString(string val) {
            switch (val) {
				case "Account": return ENIncludeColumn.icAccount;
				case "Aging": return ENIncludeColumn.icAging;
				case "Amount": return ENIncludeColumn.icAmount;
				case "AmountDifference": return ENIncludeColumn.icAmountDifference;
				case "AverageCost": return ENIncludeColumn.icAverageCost;
				case "BilledDate": return ENIncludeColumn.icBilledDate;
				case "BillingStatus": return ENIncludeColumn.icBillingStatus;
				case "CalculatedAmount": return ENIncludeColumn.icCalculatedAmount;
				case "Class": return ENIncludeColumn.icClass;
				case "ClearedStatus": return ENIncludeColumn.icClearedStatus;
				case "CostPrice": return ENIncludeColumn.icCostPrice;
				case "Credit": return ENIncludeColumn.icCredit;
				case "Currency": return ENIncludeColumn.icCurrency;
				case "Date": return ENIncludeColumn.icDate;
				case "Debit": return ENIncludeColumn.icDebit;
				case "DeliveryDate": return ENIncludeColumn.icDeliveryDate;
				case "DueDate": return ENIncludeColumn.icDueDate;
				case "EstimateActive": return ENIncludeColumn.icEstimateActive;
				case "ExchangeRate": return ENIncludeColumn.icExchangeRate;
				case "FOB": return ENIncludeColumn.icFOB;
				case "IncomeSubjectToTax": return ENIncludeColumn.icIncomeSubjectToTax;
				case "Invoiced": return ENIncludeColumn.icInvoiced;
				case "Item": return ENIncludeColumn.icItem;
				case "ItemDesc": return ENIncludeColumn.icItemDesc;
				case "LastModifiedBy": return ENIncludeColumn.icLastModifiedBy;
				case "LatestOrPriorState": return ENIncludeColumn.icLatestOrPriorState;
				case "Memo": return ENIncludeColumn.icMemo;
				case "ModifiedTime": return ENIncludeColumn.icModifiedTime;
				case "Name": return ENIncludeColumn.icName;
				case "NameAccountNumber": return ENIncludeColumn.icNameAccountNumber;
				case "NameAddress": return ENIncludeColumn.icNameAddress;
				case "NameCity": return ENIncludeColumn.icNameCity;
				case "NameContact": return ENIncludeColumn.icNameContact;
				case "NameEmail": return ENIncludeColumn.icNameEmail;
				case "NameFax": return ENIncludeColumn.icNameFax;
				case "NamePhone": return ENIncludeColumn.icNamePhone;
				case "NameState": return ENIncludeColumn.icNameState;
				case "NameZip": return ENIncludeColumn.icNameZip;
				case "OpenBalance": return ENIncludeColumn.icOpenBalance;
				case "OriginalAmount": return ENIncludeColumn.icOriginalAmount;
				case "PaidAmount": return ENIncludeColumn.icPaidAmount;
				case "PaidStatus": return ENIncludeColumn.icPaidStatus;
				case "PaidThroughDate": return ENIncludeColumn.icPaidThroughDate;
				case "PaymentMethod": return ENIncludeColumn.icPaymentMethod;
				case "PayrollItem": return ENIncludeColumn.icPayrollItem;
				case "PONumber": return ENIncludeColumn.icPONumber;
				case "PrintStatus": return ENIncludeColumn.icPrintStatus;
				case "ProgressAmount": return ENIncludeColumn.icProgressAmount;
				case "ProgressPercent": return ENIncludeColumn.icProgressPercent;
				case "Quantity": return ENIncludeColumn.icQuantity;
				case "QuantityAvailable": return ENIncludeColumn.icQuantityAvailable;
				case "QuantityOnHand": return ENIncludeColumn.icQuantityOnHand;
				case "QuantityOnSalesOrder": return ENIncludeColumn.icQuantityOnSalesOrder;
				case "ReceivedQuantity": return ENIncludeColumn.icReceivedQuantity;
				case "RefNumber": return ENIncludeColumn.icRefNumber;
				case "RunningBalance": return ENIncludeColumn.icRunningBalance;
				case "SalesRep": return ENIncludeColumn.icSalesRep;
				case "SalesTaxCode": return ENIncludeColumn.icSalesTaxCode;
				case "SerialOrLotNumber": return ENIncludeColumn.icSerialOrLotNumber;
				case "ShipDate": return ENIncludeColumn.icShipDate;
				case "ShipMethod": return ENIncludeColumn.icShipMethod;
				case "SourceName": return ENIncludeColumn.icSourceName;
				case "SplitAccount": return ENIncludeColumn.icSplitAccount;
				case "SSNOrTaxID": return ENIncludeColumn.icSSNOrTaxID;
				case "TaxLine": return ENIncludeColumn.icTaxLine;
				case "TaxTableVersion": return ENIncludeColumn.icTaxTableVersion;
				case "Terms": return ENIncludeColumn.icTerms;
				case "TxnID": return ENIncludeColumn.icTxnID;
				case "TxnNumber": return ENIncludeColumn.icTxnNumber;
				case "TxnType": return ENIncludeColumn.icTxnType;
				case "UnitPrice": return ENIncludeColumn.icUnitPrice;
				case "UserEdit": return ENIncludeColumn.icUserEdit;
				case "ValueOnHand": return ENIncludeColumn.icValueOnHand;
				case "WageBase": return ENIncludeColumn.icWageBase;
				case "WageBaseTips": return ENIncludeColumn.icWageBaseTips;



             default:
                // The message echoes the rejected input. A null argument also lands here, because
                // a string switch with no null case sends null to default, and concatenation
                // renders null as nothing between the quotes.
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class follows the same pattern for ENIsTrackingSerialOrLotNumber, which has three
    /// cases. The token is the member name minus "itsoln", so itsolnLotNumber is written as
    /// "LotNumber".
    /// </summary>
    public sealed class QBENIsTrackingSerialOrLotNumberType : QBBaseType<ENIsTrackingSerialOrLotNumber>, IQBENIsTrackingSerialOrLotNumberType {
        /// @cond

		internal QBENIsTrackingSerialOrLotNumberType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		/// <summary>
		/// Same rule as the other classes: the XML text equals GetAsString.
		/// </summary>
		internal string ToXmlString() {
			return GetAsString();
		}

		/// <summary>
		/// A rejected string leaves the stored value untouched, because fromString throws before
		/// SetValue runs.
		/// </summary>
		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENIsTrackingSerialOrLotNumber val) {
			// This switch lists only these three members. Any other numeric value reaches the
			// default throw.
			switch (val) {
				case ENIsTrackingSerialOrLotNumber.itsolnNone: return "None";
				case ENIsTrackingSerialOrLotNumber.itsolnSerialNumber: return "SerialNumber";
				case ENIsTrackingSerialOrLotNumber.itsolnLotNumber: return "LotNumber";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// Only the three exact tokens are accepted. "None" here means itsolnNone, even though
        /// ENJobStatus uses the same text.
        /// </summary>
        public static ENIsTrackingSerialOrLotNumber fromString(string val) {
            switch (val) {
				case "None": return ENIsTrackingSerialOrLotNumber.itsolnNone;
				case "SerialNumber": return ENIsTrackingSerialOrLotNumber.itsolnSerialNumber;
				case "LotNumber": return ENIsTrackingSerialOrLotNumber.itsolnLotNumber;



             // Unknown, mis-cased or null input ends here, with the input quoted in the message.
             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENItemTypeFilter, which has twelve cases, and strips the "itf" prefix. The
    /// tokens include combined filters such as "AllExceptFixedAsset" and "InventoryAndAssembly".
    /// They are separate members, not a combination of others, so each has its own pair of cases.
    /// </summary>
    public sealed class QBENItemTypeFilterType : QBBaseType<ENItemTypeFilter>, IQBENItemTypeFilterType {
        /// @cond

		internal QBENItemTypeFilterType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		/// <summary>
		/// SetAsString("Inventory") stores itfInventory, and GetAsString then returns "Inventory".
		/// SetAsString("inventory") throws and keeps the old value.
		/// </summary>
		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENItemTypeFilter val) {
			// The case order has no effect on the result; each member maps to exactly one token.
			switch (val) {
				case ENItemTypeFilter.itfAllExceptFixedAsset: return "AllExceptFixedAsset";
				case ENItemTypeFilter.itfAssembly: return "Assembly";
				case ENItemTypeFilter.itfDiscount: return "Discount";
				case ENItemTypeFilter.itfFixedAsset: return "FixedAsset";
				case ENItemTypeFilter.itfInventory: return "Inventory";
				case ENItemTypeFilter.itfInventoryAndAssembly: return "InventoryAndAssembly";
				case ENItemTypeFilter.itfNonInventory: return "NonInventory";
				case ENItemTypeFilter.itfOtherCharge: return "OtherCharge";
				case ENItemTypeFilter.itfPayment: return "Payment";
				case ENItemTypeFilter.itfSales: return "Sales";
				case ENItemTypeFilter.itfSalesTax: return "SalesTax";
				case ENItemTypeFilter.itfService: return "Service";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// "Sales" resolves to itfSales here but to ltSales in QBENLineTypeType. Which member a
        /// token yields depends on the class doing the parsing.
        /// </summary>
        public static ENItemTypeFilter fromString(string val) {
            switch (val) {
				case "AllExceptFixedAsset": return ENItemTypeFilter.itfAllExceptFixedAsset;
				case "Assembly": return ENItemTypeFilter.itfAssembly;
				case "Discount": return ENItemTypeFilter.itfDiscount;
				case "FixedAsset": return ENItemTypeFilter.itfFixedAsset;
				case "Inventory": return ENItemTypeFilter.itfInventory;
				case "InventoryAndAssembly": return ENItemTypeFilter.itfInventoryAndAssembly;
				case "NonInventory": return ENItemTypeFilter.itfNonInventory;
				case "OtherCharge": return ENItemTypeFilter.itfOtherCharge;
				case "Payment": return ENItemTypeFilter.itfPayment;
				case "Sales": return ENItemTypeFilter.itfSales;
				case "SalesTax": return ENItemTypeFilter.itfSalesTax;
				case "Service": return ENItemTypeFilter.itfService;



             // The message carries the rejected text; the type named in the exception is the same
             // for every class in this file.
             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENJobReportType. Six report names follow the usual pattern of the member
    /// name minus the "jrt" prefix, such as jrtJobProfitabilityDetail giving
    /// "JobProfitabilityDetail". The seventh member, jrt, has its own pair of cases, which must
    /// stay in step in both switches like all the others.
    /// </summary>
    public sealed class QBENJobReportTypeType : QBBaseType<ENJobReportType>, IQBENJobReportTypeType {
        /// @cond

		internal QBENJobReportTypeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENJobReportType val) {
			// Only these seven members map to text; any other value throws at default.
			switch (val) {
				case ENJobReportType.jrtItemEstimatesVsActuals: return "ItemEstimatesVsActuals";
				case ENJobReportType.jrtItemProfitability: return "ItemProfitability";
				case ENJobReportType.jrtJobEstimatesVsActualsDetail: return "JobEstimatesVsActualsDetail";
				case ENJobReportType.jrtJobEstimatesVsActualsSummary: return "JobEstimatesVsActualsSummary";
				case ENJobReportType.jrtJobProfitabilityDetail: return "JobProfitabilityDetail";
				case ENJobReportType.jrtJobProfitabilitySummary: return "JobProfitabilitySummary";
				case ENJobReportType.jrt: return "";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// Each label must be exactly the string produced by the matching asString case, or a
        /// serialized value will fail to parse back.
        /// </summary>
        public static ENJobReportType fromString(string val) {
            switch (val) {
				case "ItemEstimatesVsActuals": return ENJobReportType.jrtItemEstimatesVsActuals;
				case "ItemProfitability": return ENJobReportType.jrtItemProfitability;
				case "JobEstimatesVsActualsDetail": return ENJobReportType.jrtJobEstimatesVsActualsDetail;
				case "JobEstimatesVsActualsSummary": return ENJobReportType.jrtJobEstimatesVsActualsSummary;
				case "JobProfitabilityDetail": return ENJobReportType.jrtJobProfitabilityDetail;
				case "JobProfitabilitySummary": return ENJobReportType.jrtJobProfitabilitySummary;
				case "": return ENJobReportType.jrt;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENJobStatus, which has six cases, and drops the "js" prefix. jsInProgress
    /// becomes "InProgress", with no space.
    /// </summary>
    public sealed class QBENJobStatusType : QBBaseType<ENJobStatus>, IQBENJobStatusType {
        /// @cond

		internal QBENJobStatusType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		/// <summary>
		/// The parse-then-store order means an invalid status string cannot partly overwrite the
		/// stored value.
		/// </summary>
		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENJobStatus val) {
			switch (val) {
				case ENJobStatus.jsAwarded: return "Awarded";
				case ENJobStatus.jsClosed: return "Closed";
				case ENJobStatus.jsInProgress: return "InProgress";
				case ENJobStatus.jsNone: return "None";
				case ENJobStatus.jsNotAwarded: return "NotAwarded";
				case ENJobStatus.jsPending: return "Pending";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// "None" gives jsNone here, separate from the identical token in
        /// QBENIsTrackingSerialOrLotNumberType. "In Progress" with a space is rejected.
        /// </summary>
        public static ENJobStatus fromString(string val) {
            switch (val) {
				case "Awarded": return ENJobStatus.jsAwarded;
				case "Closed": return ENJobStatus.jsClosed;
				case "InProgress": return ENJobStatus.jsInProgress;
				case "None": return ENJobStatus.jsNone;
				case "NotAwarded": return ENJobStatus.jsNotAwarded;
				case "Pending": return ENJobStatus.jsPending;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENJournalLineType, which has two cases, "Debit" and "Credit". Those same
    /// words are also icDebit and icCredit in QBENIncludeColumnType, so the same text stands for
    /// different members depending on the class.
    /// </summary>
    public sealed class QBENJournalLineTypeType : QBBaseType<ENJournalLineType>, IQBENJournalLineTypeType {
        /// @cond

		internal QBENJournalLineTypeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENJournalLineType val) {
			// Exactly two members are named; any other value, including a stray cast integer,
			// throws.
			switch (val) {
				case ENJournalLineType.jltDebit: return "Debit";
				case ENJournalLineType.jltCredit: return "Credit";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// Matching is case-sensitive, so "debit" or "DEBIT" throws rather than selecting jltDebit.
        /// </summary>
        public static ENJournalLineType fromString(string val) {
            switch (val) {
				case "Debit": return ENJournalLineType.jltDebit;
				case "Credit": return ENJournalLineType.jltCredit;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENKeyEmployee, which has two cases written as "Yes" and "No".
    /// </summary>
    public sealed class QBENKeyEmployeeType : QBBaseType<ENKeyEmployee>, IQBENKeyEmployeeType {
        /// @cond

		internal QBENKeyEmployeeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		/// <summary>
		/// Only the exact strings "Yes" and "No" succeed. Values such as "yes", "Y" or "true"
		/// throw, and the stored value is kept.
		/// </summary>
		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENKeyEmployee val) {
			// The keYes and keNo members map straight to their suffix text.
			switch (val) {
				case ENKeyEmployee.keYes: return "Yes";
				case ENKeyEmployee.keNo: return "No";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// This is the inverse of asString; there is no fallback for other spellings.
        /// </summary>
        public static ENKeyEmployee fromString(string val) {
            switch (val) {
				case "Yes": return ENKeyEmployee.keYes;
				case "No": return ENKeyEmployee.keNo;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENLineType, which has eight cases, and strips the "lt" prefix. The tokens
    /// range from line categories such as "ECPurchases" to the aggregate rows "SubTotal" and
    /// "Total".
    /// </summary>
    public sealed class QBENLineTypeType : QBBaseType<ENLineType>, IQBENLineTypeType {
        /// @cond

		internal QBENLineTypeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENLineType val) {
			// "SubTotal" keeps its inner capital T, and fromString requires that exact spelling.
			switch (val) {
				case ENLineType.ltECPurchases: return "ECPurchases";
				case ENLineType.ltECSales: return "ECSales";
				case ENLineType.ltPurchases: return "Purchases";
				case ENLineType.ltSales: return "Sales";
				case ENLineType.ltSubTotal: return "SubTotal";
				case ENLineType.ltTaxOnPurchases: return "TaxOnPurchases";
				case ENLineType.ltTaxOnSales: return "TaxOnSales";
				case ENLineType.ltTotal: return "Total";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// "Subtotal" or "subtotal" would not match "SubTotal" and would throw.
        /// </summary>
        public static ENLineType fromString(string val) {
            switch (val) {
				case "ECPurchases": return ENLineType.ltECPurchases;
				case "ECSales": return ENLineType.ltECSales;
				case "Purchases": return ENLineType.ltPurchases;
				case "Sales": return ENLineType.ltSales;
				case "SubTotal": return ENLineType.ltSubTotal;
				case "TaxOnPurchases": return ENLineType.ltTaxOnPurchases;
				case "TaxOnSales": return ENLineType.ltTaxOnSales;
				case "Total": return ENLineType.ltTotal;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENLinkType, which has two cases. These members also use the "lt" prefix,
    /// the same as ENLineType, but they belong to a different enum and class.
    /// </summary>
    public sealed class QBENLinkTypeType : QBBaseType<ENLinkType>, IQBENLinkTypeType {
        /// @cond

		internal QBENLinkTypeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENLinkType val) {
			switch (val) {
				// Here the token after the prefix is all upper case, so ltAMTTYPE is written as
				// "AMTTYPE".
				case ENLinkType.ltAMTTYPE: return "AMTTYPE";
				case ENLinkType.ltQUANTYPE: return "QUANTYPE";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// Only the upper-case forms are accepted. "AmtType" or "amttype" falls to default and
        /// throws.
        /// </summary>
        public static ENLinkType fromString(string val) {
            switch (val) {
				case "AMTTYPE": return ENLinkType.ltAMTTYPE;
				case "QUANTYPE": return ENLinkType.ltQUANTYPE;



             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }

    /// <summary>
    /// This class wraps ENListDataExtType, which has six cases, and strips the "ldet" prefix.
    /// ldetOtherName is written as "OtherName".
    /// </summary>
    public sealed class QBENListDataExtTypeType : QBBaseType<ENListDataExtType>, IQBENListDataExtTypeType {
        /// @cond

		internal QBENListDataExtTypeType(bool init) { }

		public string GetAsString() {
			return asString(_value);
		}

		internal string ToXmlString() {
			return GetAsString();
		}

		public void SetAsString(string val) {
			SetValue(fromString(val));
		}

		/// @endcond

        public static string asString(ENListDataExtType val) {
			// "Account" and "Item" here are the same text as icAccount and icItem in
			// QBENIncludeColumnType. Each class converts only its own enum, so the strings never
			// cross over.
			switch (val) {
				case ENListDataExtType.ldetAccount: return "Account";
				case ENListDataExtType.ldetCustomer: return "Customer";
				case ENListDataExtType.ldetEmployee: return "Employee";
				case ENListDataExtType.ldetItem: return "Item";
				case ENListDataExtType.ldetOtherName: return "OtherName";
				case ENListDataExtType.ldetVendor: return "Vendor";



            default:
                throw new System.InvalidOperationException();
            }
        }


        /// <summary>
        /// As in every class here, an accepted string is exactly one that asString can produce, so
        /// serialized values parse back to the same member.
        /// </summary>
        public static ENListDataExtType fromString(string val) {
            switch (val) {
				case "Account": return ENListDataExtType.ldetAccount;
				case "Customer": return ENListDataExtType.ldetCustomer;
				case "Employee": return ENListDataExtType.ldetEmployee;
				case "Item": return ENListDataExtType.ldetItem;
				case "OtherName": return ENListDataExtType.ldetOtherName;
				case "Vendor": return ENListDataExtType.ldetVendor;



             // A null or unlisted string throws here, and SetAsString then leaves the stored value
             // unchanged.
             default:
                throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
