/*
 * Converts ENBudgetCriterion between the enum and "Accounts", "AccountsAndClasses" and
 * "AccountsAndCustomers". GetAsString and ToXmlString share asString over the value in the
 * QBBaseType base, and SetAsString parses with fromString before SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENBudgetCriterionType : QBBaseType<ENBudgetCriterion>, IQBENBudgetCriterionType
  {
    internal QBENBudgetCriterionType(bool init) : base(init)
    {
    }

    public string GetAsString()
    {
      return asString(_value);
    }

    internal string ToXmlString()
    {
      return GetAsString();
    }

    public void SetAsString(string val)
    {
      this.SetValue(fromString(val));
    }

    // Utility functions

    public static string asString(ENBudgetCriterion val)
    {
      switch (val)
      {
        case ENBudgetCriterion.bcAccounts: return "Accounts";
        case ENBudgetCriterion.bcAccountsAndClasses: return "AccountsAndClasses";
        case ENBudgetCriterion.bcAccountsAndCustomers: return "AccountsAndCustomers";
        default: throw new InvalidOperationException();
      }
    }

    public static ENBudgetCriterion fromString(string val)
    {
      switch (val)
      {
        // Whole-string matching keeps "Accounts" from being taken as a prefix of the longer names:
        // "AccountsAndClasses" maps to bcAccountsAndClasses, not bcAccounts.
        case "Accounts": return ENBudgetCriterion.bcAccounts;
        case "AccountsAndClasses": return ENBudgetCriterion.bcAccountsAndClasses;
        case "AccountsAndCustomers": return ENBudgetCriterion.bcAccountsAndCustomers;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
