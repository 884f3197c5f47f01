/*
 * Holds the settings of a custom summary report request and converts them to and from XML
 * elements. Each setting lives in its own value or filter object, created up front by the
 * constructor when init is true, or only for elements found when FromXml builds the instance.
 * ToXml walks the fields in a fixed order and appends one child per set field to the given parent,
 * so that order is the element order of the output. The two OR objects (period and modified date)
 * write and read their elements straight under the parent, while each filter gets its own wrapper
 * element. A null field, which is what FromXml leaves for any missing element, is never written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class CustomSummaryReportQuery : ICustomSummaryReportQuery, IQBBase
	{
		private QBENCustomSummaryReportTypeType _customSummaryReportType;
		private QBBoolType _displayReport;
		/// <summary>
		/// Unlike the filter fields, this object has no wrapper element of its own; its elements
		/// sit directly under the parent node, both in ToXml and in FromXml.
		/// </summary>
		private ORReportPeriod _orreportPeriod;
		private ReportAccountFilter _reportAccountFilter;
		private ReportEntityFilter _reportEntityFilter;
		private ReportItemFilter _reportItemFilter;
		private ReportClassFilter _reportClassFilter;
		private ReportTxnTypeFilter _reportTxnTypeFilter;
		/// <summary>
		/// Handled like _orreportPeriod: its elements are written to and read from the parent node
		/// itself, with no wrapper.
		/// </summary>
		private ORReportModifiedDate _orreportModifiedDate;
		private QBENReportDetailLevelFilterType _reportDetailLevelFilter;
		private QBENReportPostingStatusFilterType _reportPostingStatusFilter;
		private QBENSummarizeColumnsByType _summarizeColumnsBy;
		private QBENSummarizeRowsByType _summarizeRowsBy;
		private QBBoolType _includeSubcolumns;
		private QBENReportCalendarType _reportCalendar;
		private QBENReturnRowsType _returnRows;
		private QBENReturnColumnsType _returnColumns;
		private QBENReportBasisType _reportBasis;
		/// <summary>
		/// Created per instance and never replaced; the Type property hands it out.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CustomSummaryReportQuery));
		/// <summary>
		/// With init true every member object is built with true. With init false every member
		/// stays null. FromXml uses the false path so that only elements present in the XML get
		/// objects.
		/// </summary>
		internal CustomSummaryReportQuery(bool init)
		{
			if (!init)
			{
				return;
			}
			_customSummaryReportType = new QBENCustomSummaryReportTypeType(true);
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
			_summarizeRowsBy = new QBENSummarizeRowsByType(true);
			_includeSubcolumns = new QBBoolType(true);
			_reportCalendar = new QBENReportCalendarType(true);
			_returnRows = new QBENReturnRowsType(true);
			_returnColumns = new QBENReturnColumnsType(true);
			_reportBasis = new QBENReportBasisType(true);
		}
		/// <summary>
		/// Returns the _type object made at field initialisation, so it is never null.
		/// </summary>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Like every getter below, this has no setter. It returns the stored object, which is null
		/// on an instance built by FromXml when the element was absent, so callers of such an
		/// instance must check before use.
		/// </summary>
		[XmlElement("CustomSummaryReportType")]
		public IQBENCustomSummaryReportTypeType CustomSummaryReportType
		{
			get
			{
				return _customSummaryReportType;
			}
		}
		[XmlElement("DisplayReport")]
		public IQBBoolType DisplayReport
		{
			get
			{
				return _displayReport;
			}
		}
		/// <summary>
		/// Returns the object whose elements ToXml writes without a wrapper. On a FromXml instance
		/// it holds whatever ORReportPeriod.FromXml returned for the parent node.
		/// </summary>
		[XmlElement("ORReportPeriod")]
		public IORReportPeriod ORReportPeriod
		{
			get
			{
				return _orreportPeriod;
			}
		}
		[XmlElement("ReportAccountFilter")]
		public IReportAccountFilter ReportAccountFilter
		{
			get
			{
				return _reportAccountFilter;
			}
		}
		[XmlElement("ReportEntityFilter")]
		public IReportEntityFilter ReportEntityFilter
		{
			get
			{
				return _reportEntityFilter;
			}
		}
		[XmlElement("ReportItemFilter")]
		public IReportItemFilter ReportItemFilter
		{
			get
			{
				return _reportItemFilter;
			}
		}
		[XmlElement("ReportClassFilter")]
		public IReportClassFilter ReportClassFilter
		{
			get
			{
				return _reportClassFilter;
			}
		}
		[XmlElement("ReportTxnTypeFilter")]
		public IReportTxnTypeFilter ReportTxnTypeFilter
		{
			get
			{
				return _reportTxnTypeFilter;
			}
		}
		[XmlElement("ORReportModifiedDate")]
		public IORReportModifiedDate ORReportModifiedDate
		{
			get
			{
				return _orreportModifiedDate;
			}
		}
		[XmlElement("ReportDetailLevelFilter")]
		public IQBENReportDetailLevelFilterType ReportDetailLevelFilter
		{
			get
			{
				return _reportDetailLevelFilter;
			}
		}
		[XmlElement("ReportPostingStatusFilter")]
		public IQBENReportPostingStatusFilterType ReportPostingStatusFilter
		{
			get
			{
				return _reportPostingStatusFilter;
			}
		}
		[XmlElement("SummarizeColumnsBy")]
		public IQBENSummarizeColumnsByType SummarizeColumnsBy
		{
			get
			{
				return _summarizeColumnsBy;
			}
		}
		[XmlElement("SummarizeRowsBy")]
		public IQBENSummarizeRowsByType SummarizeRowsBy
		{
			get
			{
				return _summarizeRowsBy;
			}
		}
		[XmlElement("IncludeSubcolumns")]
		public IQBBoolType IncludeSubcolumns
		{
			get
			{
				return _includeSubcolumns;
			}
		}
		[XmlElement("ReportCalendar")]
		public IQBENReportCalendarType ReportCalendar
		{
			get
			{
				return _reportCalendar;
			}
		}
		[XmlElement("ReturnRows")]
		public IQBENReturnRowsType ReturnRows
		{
			get
			{
				return _returnRows;
			}
		}
		[XmlElement("ReturnColumns")]
		public IQBENReturnColumnsType ReturnColumns
		{
			get
			{
				return _returnColumns;
			}
		}
		[XmlElement("ReportBasis")]
		public IQBENReportBasisType ReportBasis
		{
			get
			{
				return _reportBasis;
			}
		}
		/// <summary>
		/// Needs parent.OwnerDocument to create nodes. An XmlDocument passed as parent has a null
		/// OwnerDocument, so parent must be a node inside a document, such as the request element.
		/// Each call appends again, so calling twice on the same parent duplicates the children.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_customSummaryReportType != null && _customSummaryReportType.IsSet())
			{
				// The element is made from the owner document so that it can be appended to parent
				// without import.
				XmlElement customSummaryReportTypeNode = parent.OwnerDocument.CreateElement("CustomSummaryReportType");
				{
					string val = _customSummaryReportType.ToXmlString();
					// If ToXmlString gives null, no text is set, but the element is still appended
					// below as an empty tag.
					if (val != null)
					{
						customSummaryReportTypeNode.InnerText = val;
					}
				}
				parent.AppendChild(customSummaryReportTypeNode);
			}
			if (_displayReport != null && _displayReport.IsSet())
			{
				XmlElement displayReportNode = parent.OwnerDocument.CreateElement("DisplayReport");
				{
					string val = _displayReport.ToXmlString();
					if (val != null)
					{
						displayReportNode.InnerText = val;
					}
				}
				parent.AppendChild(displayReportNode);
			}
			{
				// Passes parent itself, not a new wrapper, so the period object appends its own
				// elements alongside the scalar elements.
				ORReportPeriod obj = _orreportPeriod;
				if (obj != null)
				{
					obj.ToXml(parent);
				}
			}
			{
				ReportAccountFilter obj = _reportAccountFilter;
				if (obj != null)
				{
					// The wrapper is created first and handed to the filter to fill. It is
					// appended only if the filter wrote at least one child, so a filter with
					// nothing set leaves no empty ReportAccountFilter tag. An unused wrapper is
					// just dropped.
					XmlElement reportAccountFilterNode = parent.OwnerDocument.CreateElement("ReportAccountFilter");
					obj.ToXml(reportAccountFilterNode);
					if(reportAccountFilterNode.HasChildNodes)
					{
						parent.AppendChild(reportAccountFilterNode);
					}
				}
			}
			{
				ReportEntityFilter obj = _reportEntityFilter;
				if (obj != null)
				{
					// Same wrapper rule as the account filter: appended only when it received
					// child nodes.
					XmlElement reportEntityFilterNode = parent.OwnerDocument.CreateElement("ReportEntityFilter");
					obj.ToXml(reportEntityFilterNode);
					if(reportEntityFilterNode.HasChildNodes)
					{
						parent.AppendChild(reportEntityFilterNode);
					}
				}
			}
			{
				ReportItemFilter obj = _reportItemFilter;
				if (obj != null)
				{
					// Same wrapper rule: the item filter element is kept only if it has children
					// after the filter's ToXml.
					XmlElement reportItemFilterNode = parent.OwnerDocument.CreateElement("ReportItemFilter");
					obj.ToXml(reportItemFilterNode);
					if(reportItemFilterNode.HasChildNodes)
					{
						parent.AppendChild(reportItemFilterNode);
					}
				}
			}
			{
				ReportClassFilter obj = _reportClassFilter;
				if (obj != null)
				{
					// Same wrapper rule: the class filter element is kept only if it has children.
					XmlElement reportClassFilterNode = parent.OwnerDocument.CreateElement("ReportClassFilter");
					obj.ToXml(reportClassFilterNode);
					if(reportClassFilterNode.HasChildNodes)
					{
						parent.AppendChild(reportClassFilterNode);
					}
				}
			}
			{
				ReportTxnTypeFilter obj = _reportTxnTypeFilter;
				if (obj != null)
				{
					// Same wrapper rule: the transaction type filter element is kept only if it
					// has children.
					XmlElement reportTxnTypeFilterNode = parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
					obj.ToXml(reportTxnTypeFilterNode);
					if(reportTxnTypeFilterNode.HasChildNodes)
					{
						parent.AppendChild(reportTxnTypeFilterNode);
					}
				}
			}
			{
				ORReportModifiedDate obj = _orreportModifiedDate;
				if (obj != null)
				{
					// Like the period, this object writes its elements straight into parent, after
					// the filters and before the detail level element.
					obj.ToXml(parent);
				}
			}
			// The remaining scalar settings use the pattern of the first two. The block order here
			// is the order the elements appear in the output, so moving a block moves its element.
			if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet())
			{
				XmlElement reportDetailLevelFilterNode = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
				{
					string val = _reportDetailLevelFilter.ToXmlString();
					if (val != null)
					{
						reportDetailLevelFilterNode.InnerText = val;
					}
				}
				parent.AppendChild(reportDetailLevelFilterNode);
			}
			if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet())
			{
				XmlElement reportPostingStatusFilterNode = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
				{
					string val = _reportPostingStatusFilter.ToXmlString();
					if (val != null)
					{
						reportPostingStatusFilterNode.InnerText = val;
					}
				}
				parent.AppendChild(reportPostingStatusFilterNode);
			}
			// SummarizeColumnsBy comes before SummarizeRowsBy in the output because of this block
			// order.
			if (_summarizeColumnsBy != null && _summarizeColumnsBy.IsSet())
			{
				XmlElement summarizeColumnsByNode = parent.OwnerDocument.CreateElement("SummarizeColumnsBy");
				{
					string val = _summarizeColumnsBy.ToXmlString();
					if (val != null)
					{
						summarizeColumnsByNode.InnerText = val;
					}
				}
				parent.AppendChild(summarizeColumnsByNode);
			}
			if (_summarizeRowsBy != null && _summarizeRowsBy.IsSet())
			{
				XmlElement summarizeRowsByNode = parent.OwnerDocument.CreateElement("SummarizeRowsBy");
				{
					string val = _summarizeRowsBy.ToXmlString();
					if (val != null)
					{
						summarizeRowsByNode.InnerText = val;
					}
				}
				parent.AppendChild(summarizeRowsByNode);
			}
			if (_includeSubcolumns != null && _includeSubcolumns.IsSet())
			{
				XmlElement includeSubcolumnsNode = parent.OwnerDocument.CreateElement("IncludeSubcolumns");
				{
					string val = _includeSubcolumns.ToXmlString();
					if (val != null)
					{
						includeSubcolumnsNode.InnerText = val;
					}
				}
				parent.AppendChild(includeSubcolumnsNode);
			}
			if (_reportCalendar != null && _reportCalendar.IsSet())
			{
				XmlElement reportCalendarNode = parent.OwnerDocument.CreateElement("ReportCalendar");
				{
					string val = _reportCalendar.ToXmlString();
					if (val != null)
					{
						reportCalendarNode.InnerText = val;
					}
				}
				parent.AppendChild(reportCalendarNode);
			}
			if (_returnRows != null && _returnRows.IsSet())
			{
				XmlElement returnRowsNode = parent.OwnerDocument.CreateElement("ReturnRows");
				{
					string val = _returnRows.ToXmlString();
					if (val != null)
					{
						returnRowsNode.InnerText = val;
					}
				}
				parent.AppendChild(returnRowsNode);
			}
			if (_returnColumns != null && _returnColumns.IsSet())
			{
				XmlElement returnColumnsNode = parent.OwnerDocument.CreateElement("ReturnColumns");
				{
					string val = _returnColumns.ToXmlString();
					if (val != null)
					{
						returnColumnsNode.InnerText = val;
					}
				}
				parent.AppendChild(returnColumnsNode);
			}
			// ReportBasis is the last element written, after ReturnColumns.
			if (_reportBasis != null && _reportBasis.IsSet())
			{
				XmlElement reportBasisNode = parent.OwnerDocument.CreateElement("ReportBasis");
				{
					string val = _reportBasis.ToXmlString();
					if (val != null)
					{
						reportBasisNode.InnerText = val;
					}
				}
				parent.AppendChild(reportBasisNode);
			}
		}
		/// <summary>
		/// Builds an instance with init false, then fills only the fields whose element is found.
		/// The XmlNode string indexer returns the first child element with that name, so a repeated
		/// element is read once and a missing one leaves its field null. For example, input holding
		/// only DisplayReport gives a _displayReport object plus whatever the two OR FromXml calls
		/// return, with every other field null.
		/// </summary>
		internal static CustomSummaryReportQuery FromXml(XmlNode node)
		{
			CustomSummaryReportQuery obj = new CustomSummaryReportQuery(false);
			// Looks only at direct child elements of node, not deeper descendants.
			XmlElement customSummaryReportTypeNode = node["CustomSummaryReportType"];
			{
				XmlNode customSummaryReportTypeNodeObj = customSummaryReportTypeNode;
				if (customSummaryReportTypeNode != null)
				{
					obj._customSummaryReportType = new QBENCustomSummaryReportTypeType(false);
					// The raw InnerText is handed over as is, so any conversion or rejection of
					// the text is left to SetAsString.
					obj._customSummaryReportType.SetAsString(customSummaryReportTypeNodeObj.InnerText);
				}
			}
			XmlElement displayReportNode = node["DisplayReport"];
			{
				XmlNode displayReportNodeObj = displayReportNode;
				if (displayReportNode != null)
				{
					obj._displayReport = new QBBoolType(false);
					obj._displayReport.SetAsString(displayReportNodeObj.InnerText);
				}
			}
			// Receives node itself rather than a child element, matching ToXml, which writes the
			// period's elements directly under the parent. This field is always assigned from the
			// call's result, whether or not any period element exists.
			obj._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
			XmlElement reportAccountFilterNode = node["ReportAccountFilter"];
			{
				XmlNode reportAccountFilterNodeObj = reportAccountFilterNode;
				if (reportAccountFilterNode != null)
				{
					// The filter parses its own wrapper element; the field is assigned only when
					// that wrapper exists.
					obj._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(reportAccountFilterNodeObj);
				}
			}
			XmlElement reportEntityFilterNode = node["ReportEntityFilter"];
			{
				XmlNode reportEntityFilterNodeObj = reportEntityFilterNode;
				if (reportEntityFilterNode != null)
				{
					obj._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(reportEntityFilterNodeObj);
				}
			}
			XmlElement reportItemFilterNode = node["ReportItemFilter"];
			{
				XmlNode reportItemFilterNodeObj = reportItemFilterNode;
				if (reportItemFilterNode != null)
				{
					obj._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(reportItemFilterNodeObj);
				}
			}
			XmlElement reportClassFilterNode = node["ReportClassFilter"];
			{
				XmlNode reportClassFilterNodeObj = reportClassFilterNode;
				if (reportClassFilterNode != null)
				{
					obj._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(reportClassFilterNodeObj);
				}
			}
			XmlElement reportTxnTypeFilterNode = node["ReportTxnTypeFilter"];
			{
				XmlNode reportTxnTypeFilterNodeObj = reportTxnTypeFilterNode;
				if (reportTxnTypeFilterNode != null)
				{
					obj._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(reportTxnTypeFilterNodeObj);
				}
			}
			// Like the period, this receives the whole node and is assigned whatever that call
			// returns.
			obj._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
			XmlElement reportDetailLevelFilterNode = node["ReportDetailLevelFilter"];
			{
				XmlNode reportDetailLevelFilterNodeObj = reportDetailLevelFilterNode;
				if (reportDetailLevelFilterNode != null)
				{
					// A fresh value object is built with false before its text is set, the same
					// pattern as every scalar here.
					obj._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
					obj._reportDetailLevelFilter.SetAsString(reportDetailLevelFilterNodeObj.InnerText);
				}
			}
			XmlElement reportPostingStatusFilterNode = node["ReportPostingStatusFilter"];
			{
				XmlNode reportPostingStatusFilterNodeObj = reportPostingStatusFilterNode;
				if (reportPostingStatusFilterNode != null)
				{
					obj._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
					obj._reportPostingStatusFilter.SetAsString(reportPostingStatusFilterNodeObj.InnerText);
				}
			}
			XmlElement summarizeColumnsByNode = node["SummarizeColumnsBy"];
			{
				XmlNode summarizeColumnsByNodeObj = summarizeColumnsByNode;
				if (summarizeColumnsByNode != null)
				{
					obj._summarizeColumnsBy = new QBENSummarizeColumnsByType(false);
					obj._summarizeColumnsBy.SetAsString(summarizeColumnsByNodeObj.InnerText);
				}
			}
			XmlElement summarizeRowsByNode = node["SummarizeRowsBy"];
			{
				XmlNode summarizeRowsByNodeObj = summarizeRowsByNode;
				if (summarizeRowsByNode != null)
				{
					obj._summarizeRowsBy = new QBENSummarizeRowsByType(false);
					obj._summarizeRowsBy.SetAsString(summarizeRowsByNodeObj.InnerText);
				}
			}
			XmlElement includeSubcolumnsNode = node["IncludeSubcolumns"];
			{
				XmlNode includeSubcolumnsNodeObj = includeSubcolumnsNode;
				if (includeSubcolumnsNode != null)
				{
					obj._includeSubcolumns = new QBBoolType(false);
					obj._includeSubcolumns.SetAsString(includeSubcolumnsNodeObj.InnerText);
				}
			}
			XmlElement reportCalendarNode = node["ReportCalendar"];
			{
				XmlNode reportCalendarNodeObj = reportCalendarNode;
				if (reportCalendarNode != null)
				{
					obj._reportCalendar = new QBENReportCalendarType(false);
					obj._reportCalendar.SetAsString(reportCalendarNodeObj.InnerText);
				}
			}
			XmlElement returnRowsNode = node["ReturnRows"];
			{
				XmlNode returnRowsNodeObj = returnRowsNode;
				if (returnRowsNode != null)
				{
					obj._returnRows = new QBENReturnRowsType(false);
					obj._returnRows.SetAsString(returnRowsNodeObj.InnerText);
				}
			}
			XmlElement returnColumnsNode = node["ReturnColumns"];
			{
				XmlNode returnColumnsNodeObj = returnColumnsNode;
				if (returnColumnsNode != null)
				{
					obj._returnColumns = new QBENReturnColumnsType(false);
					obj._returnColumns.SetAsString(returnColumnsNodeObj.InnerText);
				}
			}
			XmlElement reportBasisNode = node["ReportBasis"];
			{
				XmlNode reportBasisNodeObj = reportBasisNode;
				if (reportBasisNode != null)
				{
					obj._reportBasis = new QBENReportBasisType(false);
					// The last lookup; once it is done every field either holds a parsed object
					// or, for scalars and filters, stays null.
					obj._reportBasis.SetAsString(reportBasisNodeObj.InnerText);
				}
			}
			// Elements with names this method does not look up are ignored.
			return obj;
		}
	}
}
