/*
 * Converts ENAssignClassesTo between its enum form and "None", "Accounts", "Items" and "Names".
 * GetAsString and ToXmlString format the value held in the QBBaseType base. SetAsString parses
 * first and stores the result with SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAssignClassesToType : QBBaseType<ENAssignClassesTo>, IQBENAssignClassesToType
  {
    internal QBENAssignClassesToType(bool init) : base(init)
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

    public static string asString(ENAssignClassesTo val)
    {
      switch (val)
      {
        // actNone is an ordinary member with its own text, "None", so it formats like the others
        // and does not signal an unset value.
        case ENAssignClassesTo.actNone: return "None";
        case ENAssignClassesTo.actAccounts: return "Accounts";
        case ENAssignClassesTo.actItems: return "Items";
        case ENAssignClassesTo.actNames: return "Names";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAssignClassesTo fromString(string val)
    {
      switch (val)
      {
        case "None": return ENAssignClassesTo.actNone;
        case "Accounts": return ENAssignClassesTo.actAccounts;
        case "Items": return ENAssignClassesTo.actItems;
        case "Names": return ENAssignClassesTo.actNames;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
