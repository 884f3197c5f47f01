/*
 * Attaches a fixed column title to a property; Title is set once by the constructor.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  [AttributeUsage(AttributeTargets.Property)]
  public class ColumnTitleAttribute : Attribute
  {
    public string Title { get; }

    public ColumnTitleAttribute(string title)
    {
      Title = title;
    }
  }
}
