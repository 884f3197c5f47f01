/*
 * Maps an ENAVSZip value held in the QBBaseType base to and from "Pass", "Fail" and
 * "NotAvailable", the same spellings the street check uses. Reading goes through asString, and
 * ToXmlString yields the same text as GetAsString. SetAsString runs fromString before SetValue, so
 * a bad string throws without changing the stored value.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAVSZipType : QBBaseType<ENAVSZip>, IQBENAVSZipType
  {
    internal QBENAVSZipType(bool init) : base(init)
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

    public static string asString(ENAVSZip val)
    {
      switch (val)
      {
        case ENAVSZip.avszPass: return "Pass";
        case ENAVSZip.avszFail: return "Fail";
        case ENAVSZip.avszNotAvailable: return "NotAvailable";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAVSZip fromString(string val)
    {
      switch (val)
      {
        case "Pass": return ENAVSZip.avszPass;
        case "Fail": return ENAVSZip.avszFail;
        case "NotAvailable": return ENAVSZip.avszNotAvailable;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
