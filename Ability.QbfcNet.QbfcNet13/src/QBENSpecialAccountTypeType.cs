using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSpecialAccountType.
    /// </summary>
    public sealed class QBENSpecialAccountTypeType : QBBaseType<ENSpecialAccountType>, IQBENSpecialAccountTypeType
    {
        /// <summary>
        /// Create new instance of ENSpecialAccountType.
        /// </summary>
        internal QBENSpecialAccountTypeType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSpecialAccountType property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not one of the twenty-one mapped account kinds.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text uses the same mapping as GetAsString.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSpecialAccountType property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // fromString rejects unknown names before SetValue, so the old value is kept.
            SetValue(fromString(val));
        }

        /// <summary>
        /// Convert a enum value to a string value.
        /// </summary>
        /// <param name="val">
        /// The enum value to convert.
        /// </param>
        /// <returns>
        /// String value of the enum.
        /// </returns>
        public static string asString(ENSpecialAccountType val)
        {
            // Each token is the member name without its "sat" prefix, e.g. satPettyCash becomes
            // "PettyCash". fromString must list the same twenty-one tokens.
            switch (val)
            {
                case ENSpecialAccountType.satAccountsPayable:
                    return "AccountsPayable";
                case ENSpecialAccountType.satAccountsReceivable:
                    return "AccountsReceivable";
                case ENSpecialAccountType.satCondenseItemAdjustmentExpenses:
                    return "CondenseItemAdjustmentExpenses";
                case ENSpecialAccountType.satCostOfGoodsSold:
                    return "CostOfGoodsSold";
                case ENSpecialAccountType.satDirectDepositLiabilities:
                    return "DirectDepositLiabilities";
                case ENSpecialAccountType.satEstimates:
                    return "Estimates";
                case ENSpecialAccountType.satExchangeGainLoss:
                    return "ExchangeGainLoss";
                case ENSpecialAccountType.satInventoryAssets:
                    return "InventoryAssets";
                case ENSpecialAccountType.satItemReceiptAccount:
                    return "ItemReceiptAccount";
                case ENSpecialAccountType.satOpeningBalanceEquity:
                    return "OpeningBalanceEquity";
                case ENSpecialAccountType.satPayrollExpenses:
                    return "PayrollExpenses";
                case ENSpecialAccountType.satPayrollLiabilities:
                    return "PayrollLiabilities";
                case ENSpecialAccountType.satPettyCash:
                    return "PettyCash";
                case ENSpecialAccountType.satPurchaseOrders:
                    return "PurchaseOrders";
                case ENSpecialAccountType.satReconciliationDifferences:
                    return "ReconciliationDifferences";
                case ENSpecialAccountType.satRetainedEarnings:
                    return "RetainedEarnings";
                case ENSpecialAccountType.satSalesOrders:
                    return "SalesOrders";
                case ENSpecialAccountType.satSalesTaxPayable:
                    return "SalesTaxPayable";
                case ENSpecialAccountType.satUncategorizedExpenses:
                    return "UncategorizedExpenses";
                case ENSpecialAccountType.satUncategorizedIncome:
                    return "UncategorizedIncome";
                case ENSpecialAccountType.satUndepositedFunds:
                    return "UndepositedFunds";
            }
            // An unmapped value throws without a message.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Convert a string value to a valid enum value.
        /// </summary>
        /// <param name="val">
        /// The string value to convert.
        /// </param>
        /// <returns>
        /// A valid enum value.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">Thrown when the string passed is not a valid enum value.</exception>
        public static ENSpecialAccountType fromString(string val)
        {
            // Exact, case-sensitive match on the full token; partial names, other spacing and null
            // all fall to the default throw.
            switch (val)
            {
                case "AccountsPayable":
                    return ENSpecialAccountType.satAccountsPayable;
                case "AccountsReceivable":
                    return ENSpecialAccountType.satAccountsReceivable;
                case "CondenseItemAdjustmentExpenses":
                    return ENSpecialAccountType.satCondenseItemAdjustmentExpenses;
                case "CostOfGoodsSold":
                    return ENSpecialAccountType.satCostOfGoodsSold;
                case "DirectDepositLiabilities":
                    return ENSpecialAccountType.satDirectDepositLiabilities;
                case "Estimates":
                    return ENSpecialAccountType.satEstimates;
                case "ExchangeGainLoss":
                    return ENSpecialAccountType.satExchangeGainLoss;
                case "InventoryAssets":
                    return ENSpecialAccountType.satInventoryAssets;
                case "ItemReceiptAccount":
                    return ENSpecialAccountType.satItemReceiptAccount;
                case "OpeningBalanceEquity":
                    return ENSpecialAccountType.satOpeningBalanceEquity;
                case "PayrollExpenses":
                    return ENSpecialAccountType.satPayrollExpenses;
                case "PayrollLiabilities":
                    return ENSpecialAccountType.satPayrollLiabilities;
                case "PettyCash":
                    return ENSpecialAccountType.satPettyCash;
                case "PurchaseOrders":
                    return ENSpecialAccountType.satPurchaseOrders;
                case "ReconciliationDifferences":
                    return ENSpecialAccountType.satReconciliationDifferences;
                case "RetainedEarnings":
                    return ENSpecialAccountType.satRetainedEarnings;
                case "SalesOrders":
                    return ENSpecialAccountType.satSalesOrders;
                case "SalesTaxPayable":
                    return ENSpecialAccountType.satSalesTaxPayable;
                case "UncategorizedExpenses":
                    return ENSpecialAccountType.satUncategorizedExpenses;
                case "UncategorizedIncome":
                    return ENSpecialAccountType.satUncategorizedIncome;
                case "UndepositedFunds":
                    return ENSpecialAccountType.satUndepositedFunds;
                default:
                    // Unlisted text is quoted in the message so the bad account name can be
                    // traced.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
