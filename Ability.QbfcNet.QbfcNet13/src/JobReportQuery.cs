/*
 * Holds the settings of a job report request and converts them to and from XML elements. The
 * constructor with init true creates every option object, while FromXml starts from init false and
 * fills only the options whose elements it finds, so the rest stay null. ToXml then writes the
 * options back in field order. Simple values become text elements when IsSet() reports true. Each
 * filter is wrapped in its own element, which is kept only if it gets children. The period and
 * modified-date choices write straight into the parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobReportQuery
	/// </summary>
	public class JobReportQuery : 
		IJobReportQuery  
	{
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		private QBENJobReportTypeType _jobReportType;
		private QBBoolType _displayReport;
		private ORReportPeriod _orreportPeriod;
		private ReportAccountFilter _reportAccountFilter;
		private ReportEntityFilter _reportEntityFilter;
		private ReportItemFilter _reportItemFilter;
		private ReportClassFilter _reportClassFilter;
		private ReportTxnTypeFilter _reportTxnTypeFilter;
		private ORReportModifiedDate _orreportModifiedDate;
		private QBENReportDetailLevelFilterType _reportDetailLevelFilter;
		private QBENReportPostingStatusFilterType _reportPostingStatusFilter;
		private QBENSummarizeColumnsByType _summarizeColumnsBy;
		private QBBoolType _includeSubcolumns;

		/// <summary>
		/// Each instance builds its own ObjectType describing JobReportQuery, and Type hands out
		/// that object.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(JobReportQuery));
		
		
		/// <summary>
		/// With init false every field stays null for FromXml to fill. With init true all thirteen
		/// option objects are created up front, so the read-only properties return objects the
		/// caller can set.
		/// </summary>
		internal JobReportQuery(bool init)
		{
			if (init)
			{
				_jobReportType = new QBENJobReportTypeType(true);
				_displayReport = new QBBoolType(true);
				_orreportPeriod = new ORReportPeriod(true);
				_reportAccountFilter = new ReportAccountFilter(true);
				_reportEntityFilter = new ReportEntityFilter(true);
				_reportItemFilter = new ReportItemFilter(true);
				_reportClassFilter = new ReportClassFilter(true);
				_reportTxnTypeFilter = new ReportTxnTypeFilter(true);
				_orreportModifiedDate = new ORReportModifiedDate(true);
				_reportDetailLevelFilter = new QBENReportDetailLevelFilterType(true);
				_reportPostingStatusFilter = new QBENReportPostingStatusFilterType(true);
				_summarizeColumnsBy = new QBENSummarizeColumnsByType(true);
				_includeSubcolumns = new QBBoolType(true);
			}
		}
		
		public   IObjectType Type { get { return _type; } } 
		
		/// <summary>
		/// The properties only expose the fields, so setting an option means changing the returned
		/// object. After FromXml, a property is null when its element was absent.
		/// </summary>
		[XmlElement("JobReportType")]
		public   IQBENJobReportTypeType JobReportType { get { return _jobReportType; } } 
		
		[XmlElement("DisplayReport")]
		public   IQBBoolType DisplayReport { get { return _displayReport; } } 
		
		[XmlElement("ORReportPeriod")]
		public   IORReportPeriod ORReportPeriod { get { return _orreportPeriod; } } 
		
		[XmlElement("ReportAccountFilter")]
		public   IReportAccountFilter ReportAccountFilter { get { return _reportAccountFilter; } } 
		
		[XmlElement("ReportEntityFilter")]
		public   IReportEntityFilter ReportEntityFilter { get { return _reportEntityFilter; } } 
		
		[XmlElement("ReportItemFilter")]
		public   IReportItemFilter ReportItemFilter { get { return _reportItemFilter; } } 
		
		[XmlElement("ReportClassFilter")]
		public   IReportClassFilter ReportClassFilter { get { return _reportClassFilter; } } 
		
		[XmlElement("ReportTxnTypeFilter")]
		public   IReportTxnTypeFilter ReportTxnTypeFilter { get { return _reportTxnTypeFilter; } } 
		
		[XmlElement("ORReportModifiedDate")]
		public   IORReportModifiedDate ORReportModifiedDate { get { return _orreportModifiedDate; } } 
		
		[XmlElement("ReportDetailLevelFilter")]
		public   IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get { return _reportDetailLevelFilter; } } 
		
		[XmlElement("ReportPostingStatusFilter")]
		public   IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get { return _reportPostingStatusFilter; } } 
		
		[XmlElement("SummarizeColumnsBy")]
		public   IQBENSummarizeColumnsByType SummarizeColumnsBy { get { return _summarizeColumnsBy; } } 
		
		[XmlElement("IncludeSubcolumns")]
		public   IQBBoolType IncludeSubcolumns { get { return _includeSubcolumns; } } 
		
		
		/// <summary>
		/// parent must belong to an XmlDocument, because every element is created through
		/// parent.OwnerDocument. The blocks run in field order, and that order becomes the order of
		/// the child elements, so moving a block moves its element in the output.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
		    if (_jobReportType != null && _jobReportType.IsSet())
		    {
			// A value whose ToXmlString gives null still yields an empty JobReportType element,
			// because the append does not depend on the text.
			XmlElement childNode = parent.OwnerDocument.CreateElement("JobReportType");
			string childStringValue = _jobReportType.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_displayReport != null && _displayReport.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("DisplayReport");
			string childStringValue = _displayReport.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    // No wrapper is made here: ORReportPeriod writes whatever elements it produces
		    // directly into parent.
		    if (_orreportPeriod != null)
		    {
			_orreportPeriod.ToXml(parent);
		    }
		    if (_reportAccountFilter != null)
		    {
			// The filter first fills a detached element, and HasChildNodes then decides whether to
			// attach it, so a filter that writes nothing leaves no empty ReportAccountFilter tag.
			// The same pattern repeats for the other four filters.
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportAccountFilter");
			_reportAccountFilter.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    if (_reportEntityFilter != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportEntityFilter");
			_reportEntityFilter.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    if (_reportItemFilter != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportItemFilter");
			_reportItemFilter.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    if (_reportClassFilter != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportClassFilter");
			_reportClassFilter.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    if (_reportTxnTypeFilter != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
			_reportTxnTypeFilter.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    // Like the period, the modified-date choice writes into parent itself rather than into
		    // a wrapper of its own.
		    if (_orreportModifiedDate != null)
		    {
			_orreportModifiedDate.ToXml(parent);
		    }
		    // From here on, the enum and bool options follow the same rule as the first two: each
		    // is written only when it is non-null and IsSet() is true.
		    if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
			string childStringValue = _reportDetailLevelFilter.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
			string childStringValue = _reportPostingStatusFilter.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_summarizeColumnsBy != null && _summarizeColumnsBy.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("SummarizeColumnsBy");
			string childStringValue = _summarizeColumnsBy.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_includeSubcolumns != null && _includeSubcolumns.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("IncludeSubcolumns");
			string childStringValue = _includeSubcolumns.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		}
		
		/// <summary>
		/// node is the element that holds the request's children. A field left null by FromXml
		/// is skipped.
		/// </summary>
		internal static JobReportQuery FromXml(XmlNode node)
		{
			// All fields start null, so only elements that are present produce objects. The
			// indexer node["..."] returns the first direct child element with that name, so a
			// duplicated element is read once and later copies are ignored.
			JobReportQuery obj = new JobReportQuery(false);
			XmlNode n;
			n = node["JobReportType"];
			if (n != null)
			{
				obj._jobReportType = new QBENJobReportTypeType(false);
				// The element's inner text is passed as is, and SetAsString does any parsing of
				// the value.
				obj._jobReportType.SetAsString(n.InnerText);
			}
		    n = node["DisplayReport"];
			if (n != null)
			{
				obj._displayReport = new QBBoolType(false);
				obj._displayReport.SetAsString(n.InnerText);
			}
			// The period is read from node itself rather than from a child element, matching how
			// ToXml writes it into the parent. Its result is stored even when no period element
			// exists, so whatever FromXml returns in that case becomes the field.
			obj._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
		    n = node["ReportAccountFilter"];
			if (n != null)
			{
				// Each filter is parsed from its own wrapper element, the inverse of the wrapper
				// that ToXml builds.
				obj._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(n);
			}
		    n = node["ReportEntityFilter"];
			if (n != null)
			{
				obj._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(n);
			}
		    n = node["ReportItemFilter"];
			if (n != null)
			{
				obj._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(n);
			}
		    n = node["ReportClassFilter"];
			if (n != null)
			{
				obj._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(n);
			}
		    n = node["ReportTxnTypeFilter"];
			if (n != null)
			{
				obj._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(n);
			}
			// As with the period, the modified-date choice is read from node directly.
			obj._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
		    n = node["ReportDetailLevelFilter"];
			if (n != null)
			{
				obj._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
				obj._reportDetailLevelFilter.SetAsString(n.InnerText);
			}
		    n = node["ReportPostingStatusFilter"];
			if (n != null)
			{
				obj._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
				obj._reportPostingStatusFilter.SetAsString(n.InnerText);
			}
		    n = node["SummarizeColumnsBy"];
			if (n != null)
			{
				obj._summarizeColumnsBy = new QBENSummarizeColumnsByType(false);
				obj._summarizeColumnsBy.SetAsString(n.InnerText);
			}
		    n = node["IncludeSubcolumns"];
			if (n != null)
			{
				obj._includeSubcolumns = new QBBoolType(false);
				obj._includeSubcolumns.SetAsString(n.InnerText);
			}
		    return obj;
		}
	}
}
