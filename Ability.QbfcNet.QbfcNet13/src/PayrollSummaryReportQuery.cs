/*
 * Builds and parses the request for a payroll summary report. It holds a report type, a display
 * flag, period and modified-date choices, four filters, and bool or enum options for detail level,
 * posting status, column summary, subcolumns, calendar, and returned rows and columns. ToXml
 * writes them onto the caller's node in one fixed order. Scalar options become text elements only
 * when set, filters become wrapper elements only when non-empty, and the two OR-choices write
 * their own elements with no wrapper. FromXml reverses this, creating only the scalar and filter
 * members whose elements are present and leaving the rest null.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;


public class PayrollSummaryReportQuery : IPayrollSummaryReportQuery, IQBBase
{

   /// <summary>
   /// init true gives every member an empty instance so callers can set any option through the
   /// interface getters. FromXml passes false, so each absent scalar or filter stays null, and
   /// ToXml's null checks depend on that.
   /// </summary>
   internal PayrollSummaryReportQuery(  bool init )
   {
      if (!init) return;
      _payrollSummaryReportType = new QBENPayrollSummaryReportTypeType( true );
      _displayReport = new QBBoolType( true );
      _orreportPeriod = new ORReportPeriod( true );
      _reportAccountFilter = new ReportAccountFilter( true );
      _reportEntityFilter = new ReportEntityFilter( true );
      _reportItemFilter = new ReportItemFilter( true );
      _reportClassFilter = new ReportClassFilter( true );
      _orreportModifiedDate = new ORReportModifiedDate( true );
      _reportDetailLevelFilter = new QBENReportDetailLevelFilterType( true );
      _reportPostingStatusFilter = new QBENReportPostingStatusFilterType( true );
      _summarizeColumnsBy = new QBENSummarizeColumnsByType( true );
      _includeSubcolumns = new QBBoolType( true );
      _reportCalendar = new QBENReportCalendarType( true );
      _returnRows = new QBENReturnRowsType( true );
      _returnColumns = new QBENReturnColumnsType( true );
   }

   private QBENPayrollSummaryReportTypeType _payrollSummaryReportType;

   private QBBoolType _displayReport;

   /// <summary>
   /// The period OR-choice owns its element names; it is written into and read from the query node
   /// itself rather than a wrapper.
   /// </summary>
   private ORReportPeriod _orreportPeriod;

   /// <summary>
   /// Each of the four filter fields is serialized inside its own wrapper element named after the
   /// filter.
   /// </summary>
   private ReportAccountFilter _reportAccountFilter;

   private ReportEntityFilter _reportEntityFilter;

   private ReportItemFilter _reportItemFilter;

   private ReportClassFilter _reportClassFilter;

   /// <summary>
   /// This second OR-choice is handled like the period, with no wrapper element of its own.
   /// </summary>
   private ORReportModifiedDate _orreportModifiedDate;

   private QBENReportDetailLevelFilterType _reportDetailLevelFilter;

   private QBENReportPostingStatusFilterType _reportPostingStatusFilter;

   private QBENSummarizeColumnsByType _summarizeColumnsBy;

   private QBBoolType _includeSubcolumns;

   private QBENReportCalendarType _reportCalendar;

   private QBENReturnRowsType _returnRows;

   private QBENReturnColumnsType _returnColumns;

   private ObjectType _type = new ObjectType( typeof(PayrollSummaryReportQuery ) );
   public IObjectType Type { get { return _type; } }

   [System.Xml.Serialization.XmlElement("PayrollSummaryReportType")]
   public  IQBENPayrollSummaryReportTypeType PayrollSummaryReportType { get { return _payrollSummaryReportType; } }

   [System.Xml.Serialization.XmlElement("DisplayReport")]
   public  IQBBoolType DisplayReport { get { return _displayReport; } }

   [System.Xml.Serialization.XmlElement("ORReportPeriod")]
   public  IORReportPeriod ORReportPeriod { get { return _orreportPeriod; } }

   [System.Xml.Serialization.XmlElement("ReportAccountFilter")]
   public  IReportAccountFilter ReportAccountFilter { get { return _reportAccountFilter; } }

   [System.Xml.Serialization.XmlElement("ReportEntityFilter")]
   public  IReportEntityFilter ReportEntityFilter { get { return _reportEntityFilter; } }

   [System.Xml.Serialization.XmlElement("ReportItemFilter")]
   public  IReportItemFilter ReportItemFilter { get { return _reportItemFilter; } }

   [System.Xml.Serialization.XmlElement("ReportClassFilter")]
   public  IReportClassFilter ReportClassFilter { get { return _reportClassFilter; } }

   [System.Xml.Serialization.XmlElement("ORReportModifiedDate")]
   public  IORReportModifiedDate ORReportModifiedDate { get { return _orreportModifiedDate; } }

   [System.Xml.Serialization.XmlElement("ReportDetailLevelFilter")]
   public  IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get { return _reportDetailLevelFilter; } }

   [System.Xml.Serialization.XmlElement("ReportPostingStatusFilter")]
   public  IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get { return _reportPostingStatusFilter; } }

   [System.Xml.Serialization.XmlElement("SummarizeColumnsBy")]
   public  IQBENSummarizeColumnsByType SummarizeColumnsBy { get { return _summarizeColumnsBy; } }

   [System.Xml.Serialization.XmlElement("IncludeSubcolumns")]
   public  IQBBoolType IncludeSubcolumns { get { return _includeSubcolumns; } }

   [System.Xml.Serialization.XmlElement("ReportCalendar")]
   public  IQBENReportCalendarType ReportCalendar { get { return _reportCalendar; } }

   [System.Xml.Serialization.XmlElement("ReturnRows")]
   public  IQBENReturnRowsType ReturnRows { get { return _returnRows; } }

   [System.Xml.Serialization.XmlElement("ReturnColumns")]
   public  IQBENReturnColumnsType ReturnColumns { get { return _returnColumns; } }

   internal void ToXml( System.Xml.XmlNode parent )
   {
      // Every scalar option follows the same rule: it is skipped when null or not IsSet, and
      // otherwise becomes an element holding the ToXmlString text. A null string still produces
      // the element, but with no text.
      if ((_payrollSummaryReportType != null) && _payrollSummaryReportType.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("PayrollSummaryReportType");
         string text = _payrollSummaryReportType.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_displayReport != null) && _displayReport.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("DisplayReport");
         string text = _displayReport.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      {
         // The period choice writes straight into parent, so its elements land after DisplayReport
         // and before the filter wrappers.
         IQBBase _obj = _orreportPeriod;
         if (_obj != null)
         {
            ((ORReportPeriod)_obj).ToXml(parent);
         }
      }
      {
         IQBBase _obj = _reportAccountFilter;
         if (_obj != null)
         {
            // The wrapper is built detached and appended only if the filter put child nodes into
            // it, so an initialized but unused filter leaves no empty ReportAccountFilter element.
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportAccountFilter");
            ((ReportAccountFilter)_obj).ToXml(element);
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
      {
         IQBBase _obj = _reportEntityFilter;
         if (_obj != null)
         {
            // The entity, item and class filters below follow the same detached-then-test pattern
            // as the account filter.
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportEntityFilter");
            ((ReportEntityFilter)_obj).ToXml(element);
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
      {
         IQBBase _obj = _reportItemFilter;
         if (_obj != null)
         {
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportItemFilter");
            ((ReportItemFilter)_obj).ToXml(element);
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
      {
         IQBBase _obj = _reportClassFilter;
         if (_obj != null)
         {
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportClassFilter");
            ((ReportClassFilter)_obj).ToXml(element);
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
      {
         // Like the period, the modified-date choice writes into parent directly, so its elements
         // sit between the class filter wrapper and ReportDetailLevelFilter.
         IQBBase _obj = _orreportModifiedDate;
         if (_obj != null)
         {
            ((ORReportModifiedDate)_obj).ToXml(parent);
         }
      }
      // Only scalar options remain from here on. Their output order is fixed by the order of these
      // blocks, ending with ReturnColumns, whatever order the caller set them in.
      if ((_reportDetailLevelFilter != null) && _reportDetailLevelFilter.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
         string text = _reportDetailLevelFilter.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_reportPostingStatusFilter != null) && _reportPostingStatusFilter.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
         string text = _reportPostingStatusFilter.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_summarizeColumnsBy != null) && _summarizeColumnsBy.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("SummarizeColumnsBy");
         string text = _summarizeColumnsBy.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_includeSubcolumns != null) && _includeSubcolumns.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IncludeSubcolumns");
         string text = _includeSubcolumns.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_reportCalendar != null) && _reportCalendar.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReportCalendar");
         string text = _reportCalendar.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_returnRows != null) && _returnRows.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReturnRows");
         string text = _returnRows.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
      if ((_returnColumns != null) && _returnColumns.IsSet())
      {
         System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ReturnColumns");
         string text = _returnColumns.ToXmlString();
         if (text!=null)
            element.InnerText = text;
         parent.AppendChild(element);
      }
   }

   internal static PayrollSummaryReportQuery FromXml( XmlNode node )
   {
      // Starting uninitialized means every scalar and filter member not found below stays null,
      // and ToXml will then skip it.
      PayrollSummaryReportQuery obj = new PayrollSummaryReportQuery(false);
      {
         // The indexer finds only the first child with this name, so a duplicate later element is
         // ignored.
         System.Xml.XmlNode n = node["PayrollSummaryReportType"];
         if (n != null)
         {
            obj._payrollSummaryReportType = new QBENPayrollSummaryReportTypeType( false );
            // The value is stored through SetAsString from the element's InnerText, which joins
            // the text of any nested nodes too.
            obj._payrollSummaryReportType.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["DisplayReport"];
         if (n != null)
         {
            obj._displayReport = new QBBoolType( false );
            obj._displayReport.SetAsString( n.InnerText );
         }
      }
      {
         // The OR-choice reads from the query node itself, matching how ToXml wrote it without a
         // wrapper. The field is assigned whatever its FromXml returns, even when none of its
         // elements are present.
         obj._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml( node );
      }
      {
         System.Xml.XmlNode n = node["ReportAccountFilter"];
         if (n != null)
         {
            // A filter is parsed from its own wrapper element, the child found above, not from the
            // query node.
            obj._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml( n );
         }
      }
      {
         System.Xml.XmlNode n = node["ReportEntityFilter"];
         if (n != null)
         {
            obj._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml( n );
         }
      }
      {
         System.Xml.XmlNode n = node["ReportItemFilter"];
         if (n != null)
         {
            obj._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml( n );
         }
      }
      {
         System.Xml.XmlNode n = node["ReportClassFilter"];
         if (n != null)
         {
            obj._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml( n );
         }
      }
      {
         // Like the period, the modified-date choice is read unconditionally from the query node.
         obj._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml( node );
      }
      {
         System.Xml.XmlNode n = node["ReportDetailLevelFilter"];
         if (n != null)
         {
            obj._reportDetailLevelFilter = new QBENReportDetailLevelFilterType( false );
            obj._reportDetailLevelFilter.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["ReportPostingStatusFilter"];
         if (n != null)
         {
            obj._reportPostingStatusFilter = new QBENReportPostingStatusFilterType( false );
            obj._reportPostingStatusFilter.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["SummarizeColumnsBy"];
         if (n != null)
         {
            obj._summarizeColumnsBy = new QBENSummarizeColumnsByType( false );
            obj._summarizeColumnsBy.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["IncludeSubcolumns"];
         if (n != null)
         {
            // IncludeSubcolumns uses QBBoolType, the same type as DisplayReport, so both options
            // parse and emit values the same way.
            obj._includeSubcolumns = new QBBoolType( false );
            obj._includeSubcolumns.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["ReportCalendar"];
         if (n != null)
         {
            obj._reportCalendar = new QBENReportCalendarType( false );
            obj._reportCalendar.SetAsString( n.InnerText );
         }
      }
      {
         System.Xml.XmlNode n = node["ReturnRows"];
         if (n != null)
         {
            obj._returnRows = new QBENReturnRowsType( false );
            obj._returnRows.SetAsString( n.InnerText );
         }
      }
      {
         // Each lookup here is by element name, so FromXml accepts the options in any input order,
         // while ToXml always writes its own fixed order.
         System.Xml.XmlNode n = node["ReturnColumns"];
         if (n != null)
         {
            obj._returnColumns = new QBENReturnColumnsType( false );
            obj._returnColumns.SetAsString( n.InnerText );
         }
      }
      return obj;
   }
}

}
