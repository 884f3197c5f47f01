/*
 * Converts ENCalculateChargesFrom between the enum and "DueDate" or "InvoiceOrBilledDate".
 * GetAsString and ToXmlString format the value held in the QBBaseType base, and SetAsString parses
 * with fromString before SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENCalculateChargesFromType : QBBaseType<ENCalculateChargesFrom>, IQBENCalculateChargesFromType
  {
    internal QBENCalculateChargesFromType(bool init) : base(init)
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

    public static string asString(ENCalculateChargesFrom val)
    {
      switch (val)
      {
        case ENCalculateChargesFrom.ccfDueDate: return "DueDate";
        case ENCalculateChargesFrom.ccfInvoiceOrBilledDate: return "InvoiceOrBilledDate";
        default: throw new InvalidOperationException();
      }
    }

    public static ENCalculateChargesFrom fromString(string val)
    {
      switch (val)
      {
        case "DueDate": return ENCalculateChargesFrom.ccfDueDate;
        case "InvoiceOrBilledDate": return ENCalculateChargesFrom.ccfInvoiceOrBilledDate;
        // Matching is exact, so "InvoiceDate" or "duedate" throws, with the offending text quoted
        // in the message.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
