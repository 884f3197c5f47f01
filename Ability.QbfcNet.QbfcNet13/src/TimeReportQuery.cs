/*
 * Holds the parameters of a time report request and moves them to and from XML. Callers start from
 * a fully initialized instance and set values by changing the objects the read-only getters
 * return. ToXml then writes only the values that are set under a given parent element. FromXml
 * reads such an element back and creates a field only when its element is present, so calling
 * ToXml on a parsed object reproduces just what was read. The report period is the one part that
 * reads and writes directly on the parent instead of inside its own wrapper element.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// No property has a setter, so a value is changed by changing the object a getter returns,
	/// never by replacing the field.
	/// </summary>
	public class TimeReportQuery : ITimeReportQuery, IQBBase {
		private QBENTimeReportTypeType _timeReportType;
		private QBBoolType _displayReport;
		private ORReportPeriod _orreportPeriod;
		private ReportEntityFilter _reportEntityFilter;
		private ReportItemFilter _reportItemFilter;
		private ReportClassFilter _reportClassFilter;
		private QBENSummarizeColumnsByType _summarizeColumnsBy;
		private ENIncludeColumnList _includeColumnList;
		private QBBoolType _includeSubcolumns;
		private QBENReportCalendarType _reportCalendar;
		private QBENReturnRowsType _returnRows;
		private QBENReturnColumnsType _returnColumns;
		/// <summary>
		/// Built once per instance from typeof; the Type getter returns this same object on every
		/// call.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(TimeReportQuery));

		/// <summary>
		/// With init true every field gets a fresh instance. With init false every field stays null
		/// and FromXml fills in only those elements found in the input; ToXml skips the rest.
		/// </summary>
		internal TimeReportQuery(Boolean init) {
			if (!init)
				return;
			// Each value object is created with true, so on a query built this way none of the
			// getters below returns null.
			_timeReportType = new QBENTimeReportTypeType(true);
			_displayReport = new QBBoolType(true);
			_orreportPeriod = new ORReportPeriod(true);
			_reportEntityFilter = new ReportEntityFilter(true);
			_reportItemFilter = new ReportItemFilter(true);
			_reportClassFilter = new ReportClassFilter(true);
			_summarizeColumnsBy = new QBENSummarizeColumnsByType(true);
			_includeColumnList = new ENIncludeColumnList(true);
			_includeSubcolumns = new QBBoolType(true);
			_reportCalendar = new QBENReportCalendarType(true);
			_returnRows = new QBENReturnRowsType(true);
			_returnColumns = new QBENReturnColumnsType(true);
		}

		public IObjectType Type {
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("TimeReportType")]
		public IQBENTimeReportTypeType TimeReportType {
			get { return _timeReportType; }
		}

		[System.Xml.Serialization.XmlElement("DisplayReport")]
		public IQBBoolType DisplayReport {
			get { return _displayReport; }
		}

		[System.Xml.Serialization.XmlElement("ORReportPeriod")]
		public IORReportPeriod ORReportPeriod {
			get { return _orreportPeriod; }
		}

		[System.Xml.Serialization.XmlElement("ReportEntityFilter")]
		public IReportEntityFilter ReportEntityFilter {
			get { return _reportEntityFilter; }
		}

		[System.Xml.Serialization.XmlElement("ReportItemFilter")]
		public IReportItemFilter ReportItemFilter {
			get { return _reportItemFilter; }
		}

		[System.Xml.Serialization.XmlElement("ReportClassFilter")]
		public IReportClassFilter ReportClassFilter {
			get { return _reportClassFilter; }
		}

		[System.Xml.Serialization.XmlElement("SummarizeColumnsBy")]
		public IQBENSummarizeColumnsByType SummarizeColumnsBy {
			get { return _summarizeColumnsBy; }
		}

		[System.Xml.Serialization.XmlElement("IncludeColumn")]
		public IENIncludeColumnList IncludeColumnList {
			get { return _includeColumnList; }
		}

		[System.Xml.Serialization.XmlElement("IncludeSubcolumns")]
		public IQBBoolType IncludeSubcolumns {
			get { return _includeSubcolumns; }
		}

		[System.Xml.Serialization.XmlElement("ReportCalendar")]
		public IQBENReportCalendarType ReportCalendar {
			get { return _reportCalendar; }
		}

		[System.Xml.Serialization.XmlElement("ReturnRows")]
		public IQBENReturnRowsType ReturnRows {
			get { return _returnRows; }
		}

		[System.Xml.Serialization.XmlElement("ReturnColumns")]
		public IQBENReturnColumnsType ReturnColumns {
			get { return _returnColumns; }
		}

		/// <summary>
		/// Appends children to parent in a fixed order: TimeReportType, DisplayReport, the period,
		/// the three filters, SummarizeColumnsBy, the IncludeColumn entries, IncludeSubcolumns,
		/// ReportCalendar, ReturnRows and ReturnColumns. Keep this order when adding fields so the
		/// element sequence stays the same. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// A simple value is written only when the field is non-null and IsSet, so an untouched
			// field adds no element. If ToXmlString returns null, the element is still appended,
			// just with no text. The other scalar fields below follow the same rule.
			if (_timeReportType != null && _timeReportType.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("TimeReportType");
				String value = _timeReportType.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_displayReport != null && _displayReport.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("DisplayReport");
				String value = _displayReport.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			// The period gets the parent itself rather than a wrapper, so its elements become
			// direct siblings of TimeReportType and DisplayReport. FromXml mirrors this by passing
			// the whole node to ORReportPeriod.FromXml.
			if (_orreportPeriod != null) {
				_orreportPeriod.ToXml(parent);
			}
			// The filter writes into a detached wrapper first, and the wrapper is appended only if
			// the filter produced children. An empty filter therefore leaves no empty
			// ReportEntityFilter element. The item and class filters below use the same pattern.
			if (_reportEntityFilter != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReportEntityFilter");
				_reportEntityFilter.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_reportItemFilter != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReportItemFilter");
				_reportItemFilter.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_reportClassFilter != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReportClassFilter");
				_reportClassFilter.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			if (_summarizeColumnsBy != null && _summarizeColumnsBy.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("SummarizeColumnsBy");
				String value = _summarizeColumnsBy.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			// Writes one IncludeColumn element per list entry, in list order, each holding the
			// text from QBENIncludeColumnType.asString. An empty list writes nothing. For example,
			// a list with two entries yields two sibling IncludeColumn elements between
			// SummarizeColumnsBy and IncludeSubcolumns.
			if (_includeColumnList != null) {
				foreach (ENIncludeColumn item in _includeColumnList) {
					XmlElement node = parent.OwnerDocument.CreateElement("IncludeColumn");
					parent.AppendChild(node);
					node.AppendChild(parent.OwnerDocument.CreateTextNode(QBENIncludeColumnType.asString(item)));
				}
			}
			if (_includeSubcolumns != null && _includeSubcolumns.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("IncludeSubcolumns");
				String value = _includeSubcolumns.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_reportCalendar != null && _reportCalendar.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReportCalendar");
				String value = _reportCalendar.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_returnRows != null && _returnRows.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReturnRows");
				String value = _returnRows.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
			if (_returnColumns != null && _returnColumns.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReturnColumns");
				String value = _returnColumns.ToXmlString();
				if (value != null)
					node.InnerText = value;
				parent.AppendChild(node);
			}
		}

		/// <summary>
		/// Rebuilds a query from its XML element. node[name] returns only the first child element
		/// with that name, so for a repeated single-valued element the first occurrence wins and
		/// later ones are ignored. A missing element leaves its field null, and ToXml then skips
		/// it.
		/// </summary>
		internal static TimeReportQuery FromXml(XmlNode node) {
			// Starting from the uninitialized form is what keeps absent elements apart from
			// present ones; with init true every field would exist whether or not it was in the
			// XML.
			TimeReportQuery q = new TimeReportQuery(false);
			XmlNode qnode;
			if ((qnode = node["TimeReportType"]) != null) {
				q._timeReportType = new QBENTimeReportTypeType(false);
				q._timeReportType.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["DisplayReport"]) != null) {
				q._displayReport = new QBBoolType(false);
				q._displayReport.SetAsString(qnode.InnerText);
			}
			// Called unconditionally with the whole node, because the period's elements sit
			// directly under it. The field is whatever ORReportPeriod.FromXml returns for that
			// node.
			q._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
			// Unlike the period, each filter is parsed from its own child element, the counterpart
			// of the wrapper ToXml creates.
			if ((qnode = node["ReportEntityFilter"]) != null) {
				q._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(qnode);
			}
			if ((qnode = node["ReportItemFilter"]) != null) {
				q._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(qnode);
			}
			if ((qnode = node["ReportClassFilter"]) != null) {
				q._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(qnode);
			}
			if ((qnode = node["SummarizeColumnsBy"]) != null) {
				q._summarizeColumnsBy = new QBENSummarizeColumnsByType(false);
				q._summarizeColumnsBy.SetAsString(qnode.InnerText);
			}
			// SelectNodes with a bare name matches direct children only, in document order. The
			// list is created on the first match, so with no IncludeColumn children the field
			// stays null rather than holding an empty list. Each text goes through AddAsString,
			// which turns the string into a list entry.
			foreach (XmlNode cNode in node.SelectNodes("IncludeColumn")) {
				if (q._includeColumnList == null)
					q._includeColumnList = new ENIncludeColumnList(false);
				q._includeColumnList.AddAsString(cNode.InnerText);
			}
			if ((qnode = node["IncludeSubcolumns"]) != null) {
				q._includeSubcolumns = new QBBoolType(false);
				q._includeSubcolumns.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["ReportCalendar"]) != null) {
				q._reportCalendar = new QBENReportCalendarType(false);
				q._reportCalendar.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["ReturnRows"]) != null) {
				q._returnRows = new QBENReturnRowsType(false);
				q._returnRows.SetAsString(qnode.InnerText);
			}
			if ((qnode = node["ReturnColumns"]) != null) {
				q._returnColumns = new QBENReturnColumnsType(false);
				q._returnColumns.SetAsString(qnode.InnerText);
			}
			return q;
		}
	}
}
