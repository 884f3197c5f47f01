/*
 * Converts four enumerations to and from the exact strings used in XML, each through a sealed
 * wrapper over QBBaseType that holds one value. Every wrapper pairs two switch tables, asString
 * from enum to text and fromString from text to enum, and its GetAsString, ToXmlString and
 * SetAsString run through them. Matching is exact and case-sensitive, and both directions throw
 * InvalidOperationException for anything outside the table, so an unknown value never becomes a
 * default. A new enum member needs an entry in both tables of its wrapper, or either reading or
 * writing will throw for it.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Wrapper for the account filter enumeration; each member maps to its name without the atf
    /// prefix, e.g. atfBankAndUF to "BankAndUF".
    /// </summary>
    public sealed class QBENAccountTypeFilterType : QBBaseType<ENAccountTypeFilter>, IQBENAccountTypeFilterType
    {
        /// <summary>
        /// The init flag is ignored; the value is left as the base class holds it, and setting it
        /// goes through SetAsString or SetValue.
        /// </summary>
        internal QBENAccountTypeFilterType(bool init)
        {
        }

        /// <summary>
        /// Reads _value from the base class and maps it through asString, so a value missing from
        /// the table throws rather than returning text.
        /// </summary>
        public String GetAsString()
        {
            return asString(_value);
        }

        /// <summary>
        /// XML writing uses the same text as GetAsString, so there is one mapping for both.
        /// </summary>
        internal String ToXmlString()
        {
            return GetAsString();
        }

        /// <summary>
        /// Parses first and stores only on success: an unknown string throws from fromString before
        /// SetValue runs, leaving the old value in place.
        /// </summary>
        public void SetAsString(String val)
        {
            SetValue(fromString(val));
        }    
        
        /// <summary>
        /// The inverse of fromString; for every member listed here, fromString(asString(x)) gives
        /// back x.
        /// </summary>
        public static String asString(ENAccountTypeFilter val)
        {
            switch (val)
            {
                case ENAccountTypeFilter.atfAccountsPayable:
                    return "AccountsPayable";
	            case ENAccountTypeFilter.atfAccountsReceivable:
                    return "AccountsReceivable";
	            case ENAccountTypeFilter.atfAllowedFor1099:
                    return "AllowedFor1099";
	            case ENAccountTypeFilter.atfAPAndSalesTax:
                    return "APAndSalesTax";
	            case ENAccountTypeFilter.atfAPOrCreditCard:
                    return "APOrCreditCard";
	            case ENAccountTypeFilter.atfARAndAP:
                    return "ARAndAP";
	            case ENAccountTypeFilter.atfAsset:
                    return "Asset";
	            case ENAccountTypeFilter.atfBalanceSheet:
                    return "BalanceSheet";
	            case ENAccountTypeFilter.atfBank:
                    return "Bank";
	            case ENAccountTypeFilter.atfBankAndARAndAPAndUF:
                    return "BankAndARAndAPAndUF";
	            case ENAccountTypeFilter.atfBankAndUF:
                    return "BankAndUF";
	            case ENAccountTypeFilter.atfCostOfSales:
                    return "CostOfSales";
	            case ENAccountTypeFilter.atfCreditCard:
                    return "CreditCard";
	            case ENAccountTypeFilter.atfCurrentAsset:
                    return "CurrentAsset";
	            case ENAccountTypeFilter.atfCurrentAssetAndExpense:
                    return "CurrentAssetAndExpense";
	            case ENAccountTypeFilter.atfCurrentLiability:
                    return "CurrentLiability";
	            case ENAccountTypeFilter.atfEquity:
                    return "Equity";
	            case ENAccountTypeFilter.atfEquityAndIncomeAndExpense:
                    return "EquityAndIncomeAndExpense";
	            case ENAccountTypeFilter.atfExpenseAndOtherExpense:
                    return "ExpenseAndOtherExpense";
	            case ENAccountTypeFilter.atfFixedAsset:
                    return "FixedAsset";
	            case ENAccountTypeFilter.atfIncomeAndExpense:
                    return "IncomeAndExpense";
	            case ENAccountTypeFilter.atfIncomeAndOtherIncome:
                    return "IncomeAndOtherIncome";
	            case ENAccountTypeFilter.atfLiability:
                    return "Liability";
	            case ENAccountTypeFilter.atfLiabilityAndEquity:
                    return "LiabilityAndEquity";
	            case ENAccountTypeFilter.atfLongTermLiability:
                    return "LongTermLiability";
	            case ENAccountTypeFilter.atfNonPosting:
                    return "NonPosting";
	            case ENAccountTypeFilter.atfOrdinaryExpense:
                    return "OrdinaryExpense";
	            case ENAccountTypeFilter.atfOrdinaryIncome:
                    return "OrdinaryIncome";
	            case ENAccountTypeFilter.atfOrdinaryIncomeAndCOGS:
                    return "OrdinaryIncomeAndCOGS";
	            case ENAccountTypeFilter.atfOrdinaryIncomeAndExpense:
                    return "OrdinaryIncomeAndExpense";
	            case ENAccountTypeFilter.atfOtherAsset:
                    return "OtherAsset";
	            case ENAccountTypeFilter.atfOtherCurrentAsset:
                    return "OtherCurrentAsset";
	            case ENAccountTypeFilter.atfOtherCurrentLiability:
                    return "OtherCurrentLiability";
	            case ENAccountTypeFilter.atfOtherExpense:
                    return "OtherExpense";
	            case ENAccountTypeFilter.atfOtherIncome:
                    return "OtherIncome";
	            case ENAccountTypeFilter.atfOtherIncomeOrExpense:
                    return "OtherIncomeOrExpense";
                // Reached by a value not listed above, such as an integer cast to the enum; this
                // exception carries no message.
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Compares the whole string exactly, so " Bank", "bank" or "Bank " all fail. The text sets
        /// are separate per wrapper: "AccountsPayable" here yields atfAccountsPayable, while the
        /// account type wrapper maps the same text to atAccountsPayable.
        /// </summary>
        public static ENAccountTypeFilter fromString(String val)
        {
            switch (val)
            {
                case "AccountsPayable":
                    return ENAccountTypeFilter.atfAccountsPayable;
	            case "AccountsReceivable":
                    return ENAccountTypeFilter.atfAccountsReceivable;
	            case "AllowedFor1099":
                    return ENAccountTypeFilter.atfAllowedFor1099;
	            case "APAndSalesTax":
                    return ENAccountTypeFilter.atfAPAndSalesTax;
	            case "APOrCreditCard":
                    return ENAccountTypeFilter.atfAPOrCreditCard;
	            case "ARAndAP":
                    return ENAccountTypeFilter.atfARAndAP;
	            case "Asset":
                    return ENAccountTypeFilter.atfAsset;
	            case "BalanceSheet":
                    return ENAccountTypeFilter.atfBalanceSheet;
	            case "Bank":
                    return ENAccountTypeFilter.atfBank;
	            case "BankAndARAndAPAndUF":
                    return ENAccountTypeFilter.atfBankAndARAndAPAndUF;
	            case "BankAndUF":
                    return ENAccountTypeFilter.atfBankAndUF;
	            case "CostOfSales":
                    return ENAccountTypeFilter.atfCostOfSales;
	            case "CreditCard":
                    return ENAccountTypeFilter.atfCreditCard;
	            case "CurrentAsset":
                    return ENAccountTypeFilter.atfCurrentAsset;
	            case "CurrentAssetAndExpense":
                    return ENAccountTypeFilter.atfCurrentAssetAndExpense;
	            case "CurrentLiability":
                    return ENAccountTypeFilter.atfCurrentLiability;
	            case "Equity":
                    return ENAccountTypeFilter.atfEquity;
	            case "EquityAndIncomeAndExpense":
                    return ENAccountTypeFilter.atfEquityAndIncomeAndExpense;
	            case "ExpenseAndOtherExpense":
                    return ENAccountTypeFilter.atfExpenseAndOtherExpense;
	            case "FixedAsset":
                    return ENAccountTypeFilter.atfFixedAsset;
	            case "IncomeAndExpense":
                    return ENAccountTypeFilter.atfIncomeAndExpense;
	            case "IncomeAndOtherIncome":
                    return ENAccountTypeFilter.atfIncomeAndOtherIncome;
	            case "Liability":
                    return ENAccountTypeFilter.atfLiability;
	            case "LiabilityAndEquity":
                    return ENAccountTypeFilter.atfLiabilityAndEquity;
	            case "LongTermLiability":
                    return ENAccountTypeFilter.atfLongTermLiability;
	            case "NonPosting":
                    return ENAccountTypeFilter.atfNonPosting;
	            case "OrdinaryExpense":
                    return ENAccountTypeFilter.atfOrdinaryExpense;
	            case "OrdinaryIncome":
                    return ENAccountTypeFilter.atfOrdinaryIncome;
	            case "OrdinaryIncomeAndCOGS":
                    return ENAccountTypeFilter.atfOrdinaryIncomeAndCOGS;
	            case "OrdinaryIncomeAndExpense":
                    return ENAccountTypeFilter.atfOrdinaryIncomeAndExpense;
	            case "OtherAsset":
                    return ENAccountTypeFilter.atfOtherAsset;
	            case "OtherCurrentAsset":
                    return ENAccountTypeFilter.atfOtherCurrentAsset;
	            case "OtherCurrentLiability":
                    return ENAccountTypeFilter.atfOtherCurrentLiability;
	            case "OtherExpense":
                    return ENAccountTypeFilter.atfOtherExpense;
	            case "OtherIncome":
                    return ENAccountTypeFilter.atfOtherIncome;
	            case "OtherIncomeOrExpense":
                    return ENAccountTypeFilter.atfOtherIncomeOrExpense;
                default:
                    // The message quotes the rejected input; for null the concatenation shows it
                    // as empty, giving "Invalid value: ''".
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
        /// <summary>
        /// Wrapper for the account type enumeration, built like the filter wrapper but with a
        /// shorter table of single account kinds.
        /// </summary>
        public sealed class QBENAccountTypeType : QBBaseType<ENAccountType>, IQBENAccountTypeType
    {
        internal QBENAccountTypeType(bool init)
        {
        }

        public String GetAsString()
        {
            return asString(_value);
        }

        internal String ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(String val)
        {
            SetValue(fromString(val));
        }    
        
        /// <summary>
        /// Maps each member to its name without the at prefix, e.g. atCostOfGoodsSold to
        /// "CostOfGoodsSold"; unlisted values fall to the default and throw.
        /// </summary>
        public static String asString(ENAccountType val)
        {
            switch (val)
            {
                case ENAccountType.atAccountsPayable:
                    return "AccountsPayable";
	            case ENAccountType.atAccountsReceivable:
                    return "AccountsReceivable";
	            case ENAccountType.atBank:
                    return "Bank";
	            case ENAccountType.atCostOfGoodsSold:
                    return "CostOfGoodsSold";
	            case ENAccountType.atCreditCard:
                    return "CreditCard";
	            case ENAccountType.atEquity:
                    return "Equity";
	            case ENAccountType.atExpense:
                    return "Expense";
	            case ENAccountType.atFixedAsset:
                    return "FixedAsset";
	            case ENAccountType.atIncome:
                    return "Income";
	            case ENAccountType.atLongTermLiability:
                    return "LongTermLiability";
	            case ENAccountType.atNonPosting:
                    return "NonPosting";
	            case ENAccountType.atOtherAsset:
                    return "OtherAsset";
	            case ENAccountType.atOtherCurrentAsset:
                    return "OtherCurrentAsset";
	            case ENAccountType.atOtherCurrentLiability:
                    return "OtherCurrentLiability";
	            case ENAccountType.atOtherExpense:
                    return "OtherExpense";
	            case ENAccountType.atOtherIncome:
                    return "OtherIncome";
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against the same strings asString produces, so every string
        /// written here can be read back.
        /// </summary>
        public static ENAccountType fromString(String val)
        {
            switch (val)
            {
                case "AccountsPayable":
                    return ENAccountType.atAccountsPayable;
	            case "AccountsReceivable":
                    return ENAccountType.atAccountsReceivable;
	            case "Bank":
                    return ENAccountType.atBank;
	            case "CostOfGoodsSold":
                    return ENAccountType.atCostOfGoodsSold;
	            case "CreditCard":
                    return ENAccountType.atCreditCard;
	            case "Equity":
                    return ENAccountType.atEquity;
	            case "Expense":
                    return ENAccountType.atExpense;
	            case "FixedAsset":
                    return ENAccountType.atFixedAsset;
	            case "Income":
                    return ENAccountType.atIncome;
	            case "LongTermLiability":
                    return ENAccountType.atLongTermLiability;
	            case "NonPosting":
                    return ENAccountType.atNonPosting;
	            case "OtherAsset":
                    return ENAccountType.atOtherAsset;
	            case "OtherCurrentAsset":
                    return ENAccountType.atOtherCurrentAsset;
	            case "OtherCurrentLiability":
                    return ENAccountType.atOtherCurrentLiability;
	            case "OtherExpense":
                    return ENAccountType.atOtherExpense;
	            case "OtherIncome":
                    return ENAccountType.atOtherIncome;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
    /// <summary>
    /// Wrapper for the accrual period enumeration, with three members in each table.
    /// </summary>
    public sealed class QBENAccrualPeriodType : QBBaseType<ENAccrualPeriod>, IQBENAccrualPeriodType
    {
        internal QBENAccrualPeriodType(bool init)
        {
        }

        public String GetAsString()
        {
            return asString(_value);
        }

        internal String ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(String val)
        {
            SetValue(fromString(val));
        }    
        
        /// <summary>
        /// apEveryHourOnPaycheck becomes "EveryHourOnPaycheck"; any other integer cast to the enum
        /// throws.
        /// </summary>
        public static String asString(ENAccrualPeriod val)
        {
            switch (val)
            {
                case ENAccrualPeriod.apBeginningOfYear:
                    return "BeginningOfYear";
	            case ENAccrualPeriod.apEveryHourOnPaycheck:
                    return "EveryHourOnPaycheck";
	            case ENAccrualPeriod.apEveryPaycheck:
                    return "EveryPaycheck";
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Accepts only the three strings produced by asString; anything else, including an empty
        /// string from an empty element, throws.
        /// </summary>
        public static ENAccrualPeriod fromString(String val)
        {
            switch (val)
            {
                case "BeginningOfYear":
                    return ENAccrualPeriod.apBeginningOfYear;
	            case "EveryHourOnPaycheck":
                    return ENAccrualPeriod.apEveryHourOnPaycheck;
	            case "EveryPaycheck":
                    return ENAccrualPeriod.apEveryPaycheck;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
        /// <summary>
        /// Wrapper for a two-member enumeration whose XML texts are "New" and "Old".
        /// </summary>
        public sealed class QBENAcquiredAsType : QBBaseType<ENAcquiredAs>, IQBENAcquiredAsType
    {
        internal QBENAcquiredAsType(bool init)
        {
        }

        public String GetAsString()
        {
            return asString(_value);
        }

        internal String ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(String val)
        {
            SetValue(fromString(val));
        }    
        
        /// <summary>
        /// aaNew gives "New" and aaOld gives "Old"; no other value has text.
        /// </summary>
        public static String asString(ENAcquiredAs val)
        {
            switch (val)
            {
                case ENAcquiredAs.aaNew:
                    return "New";
	            case ENAcquiredAs.aaOld:
                    return "Old";
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// "new" in lower case does not match and throws, as does any string other than the two
        /// listed.
        /// </summary>
        public static ENAcquiredAs fromString(String val)
        {
            switch (val)
            {
                case "New":
                    return ENAcquiredAs.aaNew;
	            case "Old":
                    return ENAcquiredAs.aaOld;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
