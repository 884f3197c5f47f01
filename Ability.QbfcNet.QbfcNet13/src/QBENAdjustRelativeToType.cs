/*
 * Maps ENAdjustRelativeTo to and from "StandardPrice", "Cost" and "CurrentCustomPrice".
 * GetAsString and ToXmlString format the value stored in the QBBaseType base. SetAsString parses
 * first, so only those three exact spellings reach SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAdjustRelativeToType : QBBaseType<ENAdjustRelativeTo>, IQBENAdjustRelativeToType
  {
    internal QBENAdjustRelativeToType(bool init) : base(init)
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

    public static string asString(ENAdjustRelativeTo val)
    {
      switch (val)
      {
        case ENAdjustRelativeTo.artStandardPrice: return "StandardPrice";
        case ENAdjustRelativeTo.artCost: return "Cost";
        case ENAdjustRelativeTo.artCurrentCustomPrice: return "CurrentCustomPrice";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAdjustRelativeTo fromString(string val)
    {
      switch (val)
      {
        case "StandardPrice": return ENAdjustRelativeTo.artStandardPrice;
        case "Cost": return ENAdjustRelativeTo.artCost;
        case "CurrentCustomPrice": return ENAdjustRelativeTo.artCurrentCustomPrice;
        // Input is matched case for case. For example, SetAsString("Cost") stores artCost, while
        // SetAsString("cost") throws with "Invalid value: 'cost'".
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
