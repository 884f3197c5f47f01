/*
 * Turns the ENAVSStreet value held in the QBBaseType base into one of the fixed strings "Pass",
 * "Fail" or "NotAvailable", and back again. GetAsString and ToXmlString both read the stored value
 * through asString. SetAsString parses with fromString first and only then calls SetValue, so
 * unrecognised text throws and leaves the stored value as it was.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAVSStreetType : QBBaseType<ENAVSStreet>, IQBENAVSStreetType
  {
    internal QBENAVSStreetType(bool init) : base(init)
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

    public static string asString(ENAVSStreet val)
    {
      switch (val)
      {
        case ENAVSStreet.avssPass: return "Pass";
        case ENAVSStreet.avssFail: return "Fail";
        case ENAVSStreet.avssNotAvailable: return "NotAvailable";
        // Reached only by a value outside the three named members, such as an integer cast to
        // ENAVSStreet; the exception carries no message.
        default: throw new InvalidOperationException();
      }
    }

    public static ENAVSStreet fromString(string val)
    {
      switch (val)
      {
        case "Pass": return ENAVSStreet.avssPass;
        case "Fail": return ENAVSStreet.avssFail;
        case "NotAvailable": return ENAVSStreet.avssNotAvailable;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
