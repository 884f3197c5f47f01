/*
 * Attaches a fixed ENColType to a property; ColType is set once by the constructor.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  [AttributeUsage(AttributeTargets.Property)]
  public class ColumnTypeAttribute : Attribute
  {
    public ENColType ColType { get; }

    public ColumnTypeAttribute(ENColType colType)
    {
      ColType = colType;
    }
  }
}
