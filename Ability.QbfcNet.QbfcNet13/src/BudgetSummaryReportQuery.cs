/*
 * The options of a budget summary report request are converted to and from XML here. ToXml writes
 * them as child elements of a given node, and FromXml reads them back. Each scalar option is a
 * single element, written only when its field exists and reports IsSet. The report-period choice
 * writes directly onto the parent node, and the class filter gets a wrapper element that is kept
 * only if non-empty. Elements are written in a fixed order: report type, display flag, fiscal
 * year, criterion, period, class filter, then column and row summarizing.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region request and response implementations

	/// <summary>
	/// Budget summary report request. It has no attributes; every value is a child element.
	/// </summary>
	public class BudgetSummaryReportQuery : IBudgetSummaryReportQuery
	{
		private QBENBudgetSummaryReportTypeType _budgetSummaryReportType;
		private QBBoolType _displayReport;
		private QBIntType _fiscalYear;
		private QBENBudgetCriterionType _budgetCriterion;
		private ORReportPeriod _orreportPeriod;
		private ReportClassFilter _reportClassFilter;
		private QBENSummarizeBudgetColumnsByType _summarizeBudgetColumnsBy;
		private QBENSummarizeBudgetRowsByType _summarizeBudgetRowsBy;
		private ObjectType _type = new ObjectType(typeof(BudgetSummaryReportQuery));
		/// <summary>
		/// With init false all fields stay null so FromXml can leave absent options out. With init
		/// true each field gets a new object.
		/// </summary>
		internal BudgetSummaryReportQuery(bool init)
		{
			if (!init)
				return;
			_budgetSummaryReportType = new QBENBudgetSummaryReportTypeType(true);
			_displayReport = new QBBoolType(true);
			_fiscalYear = new QBIntType(true);
			_budgetCriterion = new QBENBudgetCriterionType(true);
			_orreportPeriod = new ORReportPeriod(true);
			_reportClassFilter = new ReportClassFilter(true);
			_summarizeBudgetColumnsBy = new QBENSummarizeBudgetColumnsByType(true);
			_summarizeBudgetRowsBy = new QBENSummarizeBudgetRowsByType(true);
		}
		public IObjectType Type => _type;
		[System.Xml.Serialization.XmlElementAttribute("BudgetSummaryReportType")]
		public IQBENBudgetSummaryReportTypeType BudgetSummaryReportType => _budgetSummaryReportType;
		[System.Xml.Serialization.XmlElementAttribute("DisplayReport")]
		public IQBBoolType DisplayReport => _displayReport;
		[System.Xml.Serialization.XmlElementAttribute("FiscalYear")]
		public IQBIntType FiscalYear => _fiscalYear;
		[System.Xml.Serialization.XmlElementAttribute("BudgetCriterion")]
		public IQBENBudgetCriterionType BudgetCriterion => _budgetCriterion;
		[System.Xml.Serialization.XmlElementAttribute("ORReportPeriod")]
		public IORReportPeriod ORReportPeriod => _orreportPeriod;
		[System.Xml.Serialization.XmlElementAttribute("ReportClassFilter")]
		public IReportClassFilter ReportClassFilter => _reportClassFilter;
		[System.Xml.Serialization.XmlElementAttribute("SummarizeBudgetColumnsBy")]
		public IQBENSummarizeBudgetColumnsByType SummarizeBudgetColumnsBy => _summarizeBudgetColumnsBy;
		[System.Xml.Serialization.XmlElementAttribute("SummarizeBudgetRowsBy")]
		public IQBENSummarizeBudgetRowsByType SummarizeBudgetRowsBy => _summarizeBudgetRowsBy;
		internal void ToXml(XmlNode parent)
        {
			// Fields left null by FromXml for missing elements are skipped here
			// rather than written.
			if (_budgetSummaryReportType?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("BudgetSummaryReportType");
				var v = _budgetSummaryReportType.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			if (_displayReport?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("DisplayReport");
				var v = _displayReport.ToXmlString();
				// A null ToXmlString result still appends an empty element.
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			if (_fiscalYear?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("FiscalYear");
				var v = _fiscalYear.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			if (_budgetCriterion?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("BudgetCriterion");
				var v = _budgetCriterion.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			// The period choice writes onto parent itself, between BudgetCriterion and
			// ReportClassFilter, which keeps the element order.
			_orreportPeriod?.ToXml(parent);
			if (_reportClassFilter != null)
            {
				XmlElement elem = parent.OwnerDocument.CreateElement("ReportClassFilter");
				_reportClassFilter.ToXml(elem);
				// The ReportClassFilter wrapper is discarded when the filter added no child nodes.
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			if (_summarizeBudgetColumnsBy?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("SummarizeBudgetColumnsBy");
				var v = _summarizeBudgetColumnsBy.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			if (_summarizeBudgetRowsBy?.IsSet() == true)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("SummarizeBudgetRowsBy");
				var v = _summarizeBudgetRowsBy.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
		}
		/// <summary>
		/// Each option is read from the first direct child with its name, and a missing child
		/// leaves the field null.
		/// </summary>
		internal static BudgetSummaryReportQuery FromXml(XmlNode node)
		{
			BudgetSummaryReportQuery obj = new BudgetSummaryReportQuery(false);
			if (node["BudgetSummaryReportType"] is XmlNode nodeBudgetSummaryReportType)
            {
				obj._budgetSummaryReportType = new QBENBudgetSummaryReportTypeType(false);
				obj._budgetSummaryReportType.SetAsString(nodeBudgetSummaryReportType.InnerText);
			}
			if (node["DisplayReport"] is XmlNode nodeDisplayReport)
            {
				obj._displayReport = new QBBoolType(false);
				obj._displayReport.SetAsString(nodeDisplayReport.InnerText);
			}
			if (node["FiscalYear"] is XmlNode nodeFiscalYear)
            {
				obj._fiscalYear = new QBIntType(false);
				obj._fiscalYear.SetAsString(nodeFiscalYear.InnerText);
			}
			if (node["BudgetCriterion"] is XmlNode nodeBudgetCriterion)
            {
				obj._budgetCriterion = new QBENBudgetCriterionType(false);
				obj._budgetCriterion.SetAsString(nodeBudgetCriterion.InnerText);
			}
			// ORReportPeriod.FromXml receives the whole node, not a child element, and is called
			// even when no period element is present.
			obj._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
			// The class filter is parsed from its own wrapper element. Without one the field stays
			// null and ToXml writes nothing for it.
			if (node["ReportClassFilter"] is XmlNode nodeReportClassFilter)
				obj._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(nodeReportClassFilter);
			if (node["SummarizeBudgetColumnsBy"] is XmlNode nodeSummarizeBudgetColumnsBy)
            {
				obj._summarizeBudgetColumnsBy = new QBENSummarizeBudgetColumnsByType(false);
				obj._summarizeBudgetColumnsBy.SetAsString(nodeSummarizeBudgetColumnsBy.InnerText);
			}
			if (node["SummarizeBudgetRowsBy"] is XmlNode nodeSummarizeBudgetRowsBy)
            {
				obj._summarizeBudgetRowsBy = new QBENSummarizeBudgetRowsByType(false);
				obj._summarizeBudgetRowsBy.SetAsString(nodeSummarizeBudgetRowsBy.InnerText);
			}
			return obj;
		}
    }

	#endregion
}
