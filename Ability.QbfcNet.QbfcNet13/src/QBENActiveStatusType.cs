/*
 * Converts the ENActiveStatus value held in the QBBaseType base between its enum form and the
 * strings "ActiveOnly", "InactiveOnly" and "All". GetAsString and ToXmlString share asString, and
 * SetAsString stores only what fromString accepts.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENActiveStatusType : QBBaseType<ENActiveStatus>, IQBENActiveStatusType
  {
    internal QBENActiveStatusType(bool init) : base(init)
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

    public static string asString(ENActiveStatus val)
    {
      switch (val)
      {
        case ENActiveStatus.asActiveOnly: return "ActiveOnly";
        case ENActiveStatus.asInactiveOnly: return "InactiveOnly";
        case ENActiveStatus.asAll: return "All";
        default: throw new InvalidOperationException();
      }
    }

    public static ENActiveStatus fromString(string val)
    {
      switch (val)
      {
        case "ActiveOnly": return ENActiveStatus.asActiveOnly;
        case "InactiveOnly": return ENActiveStatus.asInactiveOnly;
        case "All": return ENActiveStatus.asAll;
        // The string switch compares ordinally, so "activeonly" or " All" lands here. A null val
        // also lands here and shows as empty quotes in the message.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
