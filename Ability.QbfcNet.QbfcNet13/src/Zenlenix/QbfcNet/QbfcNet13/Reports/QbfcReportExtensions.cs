/*
 * Turns a report result reached through the IReportRet interface into a typed QbfcReport whose
 * rows are instances of TRowType. Parse copies the header fields and calls GetColumnList to pair
 * each column description with a property of TRowType. It then walks the report data: text rows
 * open a new named QbfcReportSummaryGroup, and data rows are turned by ParseRow into TRowType
 * objects in the current group. ParseRow converts each cell's text with GetValueAsQbType, which
 * picks a parser by the column's declared data type and hands enum cells to ParseEnumValue. The
 * column list is rebuilt on every Parse call, so its per-column warning flags last only for that
 * call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;

namespace Zenlenix.QbfcNet.QbfcNet13.Reports
{
  public static class QbfcReportExtensions
  {
    /// <summary>
    /// Groups come out in report order, while subtotal, total and NA rows are dropped and any other
    /// row kind throws ArgumentOutOfRangeException. Exceptions from unsupported data types or enums
    /// in ParseRow are not caught here, so they end the whole parse.
    /// </summary>
    public static QbfcReport<TRowType> Parse<TRowType>(this IReportRet report)
      where TRowType : IQbfcReportDataRow
    {
      if (report == null) throw new ArgumentNullException(nameof(report));

      var qbfcReport = new QbfcReport<TRowType>();

      qbfcReport.ReportTitle = report.ReportTitle?.Value;
      qbfcReport.ReportSubtitle = report.ReportSubtitle?.Value;
      // A missing basis becomes rbNone rather than staying unset.
      qbfcReport.ReportBasis = report.ReportBasis?.Value ?? ENReportBasis.rbNone;

      var columns = GetColumnList<TRowType>(report);

      // The group that data rows currently go into; it stays null until the first text or data
      // row.
      QbfcReportSummaryGroup<TRowType> summaryGroup = null;
      foreach (var reportData in report.ReportData.ORReportDataList)
      {
        switch (reportData.ortype)
        {
          case ENORReportData.orrdNA:
            break;
          case ENORReportData.orrdDataRow:
            // Data rows that come before any text row get an unnamed group, so a report with no
            // text rows yields one group whose Name is null.
            if (summaryGroup == null)
            {
              summaryGroup = new QbfcReportSummaryGroup<TRowType>();
              qbfcReport.ReportData.Add(summaryGroup);
            }
            
            // A data row whose every cell repeats its column's title is taken to be a column title
            // row and is skipped.
            if (!reportData.DataRow.ColDataList.All(cell => columns.Any(c => c.Id == cell.colID.Value && c.Title == cell.value?.Value)))  // Data Row may also include column titles
            {
              var row = ParseRow<TRowType>(reportData.DataRow, columns);
              summaryGroup.Data.Add(row);
            }
            break;
          case ENORReportData.orrdTextRow:
            // Every text row starts a new group even if the previous one got no rows, so two text
            // rows in a row leave an empty group behind.
            summaryGroup = new QbfcReportSummaryGroup<TRowType>
            {
              Name = reportData.TextRow.value?.Value
            };
            qbfcReport.ReportData.Add(summaryGroup);
            break;
          case ENORReportData.orrdSubtotalRow:
            break;
          case ENORReportData.orrdTotalRow:
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
      }

      return qbfcReport;
    }

    /// <summary>
    /// Builds one QbfcReportColumn per column description, in report order, and sets PropertyInfo
    /// when a property of TRowType matches. Columns with no match keep PropertyInfo null, and
    /// ParseRow skips them with a warning.
    /// </summary>
    private static List<QbfcReportColumn> GetColumnList<TRowType>(IReportRet report)
      where TRowType : IQbfcReportDataRow
    {
      var propertyInfos = typeof(TRowType).GetProperties();

      var columnDefs = new List<QbfcReportColumn>();

      var columnDescList = report.ColDescList.ToList();

      // A property without ColumnTypeAttribute has ColumnType null here, so it can only ever match
      // by title.
      var columnProps = propertyInfos.Select(pi =>
        new
        {
          PropertyInfo = pi,
          MemberName = pi.Name,
          ColumnTitle = pi.GetCustomAttribute<ColumnTitleAttribute>(true)?.Title,
          ColumnType = pi.GetCustomAttribute<ColumnTypeAttribute>(true)?.ColType
        }).ToArray();

      foreach (var columnDescription in columnDescList)
      {
        var qbfcCol = 
          new QbfcReportColumn
          {
            Id = columnDescription.colID.Value,
            Title = columnDescription.ColTitleList.Single().value?.Value,
            ColType = columnDescription.ColType.Value,
            DataType = columnDescription.dataType.Value
          };
        columnDefs.Add(qbfcCol);

        // A type match is used only when exactly one property claims this column type; zero or
        // several fall back to matching by title.
        var matchingColumnTypes = columnProps.Where(p => p.ColumnType == columnDescription.ColType.Value).ToList();
        if (matchingColumnTypes.Count == 1)
        {
          qbfcCol.PropertyInfo = matchingColumnTypes.First().PropertyInfo;
        }
        else
        {
          if (!string.IsNullOrWhiteSpace(qbfcCol.Title))
          {
            // Title matching ignores case and tries three things in order: the ColumnTitle
            // attribute, then the title with spaces removed, then the title with spaces turned to
            // underscores. For the title "Txn Date" that means a property titled "Txn Date", then
            // one named TxnDate, then Txn_Date.
            var propInfo = columnProps.FirstOrDefault(p => p.ColumnTitle?.Equals(qbfcCol.Title, StringComparison.InvariantCultureIgnoreCase) ?? false)
                           ?? columnProps.FirstOrDefault(p =>  p.MemberName.Equals(qbfcCol.Title.Replace(" ", ""), StringComparison.InvariantCultureIgnoreCase))
                           ?? columnProps.FirstOrDefault(p =>  p.MemberName.Equals(qbfcCol.Title.Replace(" ", "_"), StringComparison.InvariantCultureIgnoreCase));
            if (propInfo != null)
            {
              qbfcCol.PropertyInfo = propInfo.PropertyInfo;
            }
          }
        }
      }

      return columnDefs;
    }

    /// <summary>
    /// Creates TRowType through its public parameterless constructor and fills one property per
    /// cell. Cells of blank or unmapped columns are skipped, and a failed conversion or assignment
    /// is logged and leaves that property at its default.
    /// </summary>
    private static TRowType ParseRow<TRowType>(IDataRow row, List<QbfcReportColumn> columnDefs)
      where TRowType : IQbfcReportDataRow
    {
      var instance = Activator.CreateInstance<TRowType>();

      foreach (var rowDataColumn in row.ColDataList)
      {
        var columnDef = columnDefs.Single(c => c.Id == rowDataColumn.colID.Value);
        if (columnDef == null)
        {
          Console.WriteLine($"Could not match column {rowDataColumn.colID} {rowDataColumn.dataType} [{rowDataColumn.value}]");
          continue;
        }

        if (columnDef.ColType == ENColType.ctBlank)
        {
          continue;
        }

        if (columnDef.PropertyInfo == null)
        {
          // The flag lives on the column object, so each unmapped column is reported once per
          // Parse call rather than once per row.
          if (!columnDef.PropertyInfoWarned)
          {
            Console.WriteLine($"Column [{columnDef.Title}] ({columnDef.ColType}, {columnDef.DataType}) has no mapped model property; skipping.");
            columnDef.PropertyInfoWarned = true;
          }
          
          continue;
        }

        var value = rowDataColumn.value.Value;
        var type = columnDef.PropertyInfo.PropertyType;
        // For a nullable property such as decimal? the parse target is decimal, while the null
        // branch below still assigns null to the property itself.
        var targetType = Nullable.GetUnderlyingType(type) ?? type;

        // Parse failures come back as null, but unsupported data types and enums throw; because
        // this call sits outside the try, those exceptions leave Parse.
        var parsedValue = GetValueAsQbType(value, columnDef.DataType, targetType);

        try
        {
          // Convert.ChangeType bridges the parsed type and the property type: a dtAMTTYPE cell
          // "12.50" parses to decimal 12.50 and is stored into a double property as 12.5.
          var castVal = value == null ? null : Convert.ChangeType(parsedValue, targetType);

          columnDef.PropertyInfo.SetValue(instance, castVal);
        }
        catch (Exception ex)
        {
          Console.WriteLine($"Failed to set column '{columnDef.Title}' to '{parsedValue}' ({parsedValue?.GetType().Name}): {ex.Message}");
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Identifier, string and GUID text passes through unchanged, while numeric, date, bool and
    /// time-interval text is parsed, with null on failure. propertyType matters only for enum
    /// cells.
    /// </summary>
    private static object GetValueAsQbType(string value, ENdataType dataType, Type propertyType)
    {
      switch (dataType)
      {
        case ENdataType.dtIDTYPE:
          return value;

        case ENdataType.dtAMTTYPE:
        case ENdataType.dtPRICETYPE:
          // Numbers are read with the invariant dot, whatever the machine's regional settings.
          if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var decVal))
          {
            return decVal;
          }
          return null;

        case ENdataType.dtQUANTYPE:
        case ENdataType.dtPERCENTTYPE:
          if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decVal))
          {
            return decVal;
          }
          return null;

        case ENdataType.dtSTRTYPE:
        case ENdataType.dtGUIDTYPE:
          return value;

        // Integer and date parsing use the current culture, unlike the decimal cases above.
        case ENdataType.dtINTTYPE:
          if (Int32.TryParse(value, out var intVal))
          {
            return intVal;
          }
          return null;

        case ENdataType.dtDATETYPE:
        case ENdataType.dtDATETIMETYPE:
          if (DateTime.TryParse(value, out var dateTime))
          {
            return dateTime;
          }
          return null;

        case ENdataType.dtBOOLTYPE:
          if (Boolean.TryParse(value, out var boolVal))
          {
            return boolVal;
          }
          return null;

        case ENdataType.dtTIMEINTERVALTYPE:
          if (QBTimeIntervalType.TryParse(value, out var timeVal))
          {
            return timeVal;
          }
          return null;

        case ENdataType.dtENUMTYPE:
          return ParseEnumValue(value, propertyType);

        default:
          throw new ArgumentOutOfRangeException(nameof(dataType), dataType, null);
      }
    }

    /// <summary>
    /// Handles only ENClearedStatus, matching the exact case-sensitive texts "Cleared",
    /// "NotCleared" and "Pending". Any other enum type or text, null included, throws
    /// NotImplementedException.
    /// </summary>
    public static object ParseEnumValue(string value, Type enumType)
    {
      if (enumType == typeof(ENClearedStatus))
      {
        switch (value)
        {
          case "Cleared":
            return ENClearedStatus.csCleared;
          case "NotCleared":
            return ENClearedStatus.csNotCleared;
          case "Pending":
            return ENClearedStatus.csPending;
        }
      }

      throw new NotImplementedException($"enum {enumType} {value}");
    }
  }

  /// <summary>
  /// One section of a parsed report: the label of a text row and the data rows that follow it up to
  /// the next text row.
  /// </summary>
  public class QbfcReportSummaryGroup<TRowType> where TRowType : IQbfcReportDataRow
  {
    /// <summary>
    /// May be null if the report only has data
    /// </summary>
    public string Name { get; internal set; }
    /// <summary>
    /// Starts as an empty list so Parse can add rows without a null check.
    /// </summary>
    public IList<TRowType> Data { get; internal set; } = new List<TRowType>();
  }

  /// <summary>
  /// Class-level attribute carrying an ENrowType value that is fixed at construction.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class RowTypeAttribute : Attribute
  {
    public ENrowType RowType { get; }

    public RowTypeAttribute(ENrowType rowType)
    {
      RowType = rowType;
    }
  }
}
