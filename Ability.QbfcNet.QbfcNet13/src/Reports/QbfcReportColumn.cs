/*
 * Describes one report column by id, title, column type, data type and row PropertyInfo. Only
 * PropertyInfoWarned can be set from outside the assembly.
 */
using System.Reflection;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  public class QbfcReportColumn
  {
    public int Id { get; internal set; }
    public string Title { get; internal set; }
    public ENColType ColType { get; internal set; }
    public ENdataType DataType { get; internal set; }
    public PropertyInfo PropertyInfo { get; internal set; }
    public bool PropertyInfoWarned { get; set; }
  }
}
