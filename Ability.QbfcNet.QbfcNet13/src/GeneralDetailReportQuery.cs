/*
 * Represents the parameters of one general detail report request and moves them between this
 * object and qbXML. A bare instance from the false constructor has every field null, while the
 * true constructor gives each field its own holder; FromXml starts from a bare instance and fills
 * only the fields whose elements appear, so absent elements stay null. ToXml walks the same fields
 * in the same fixed order, skipping nulls and unset values, so the order of its statements sets
 * the order of the output children. The read-only properties expose the fields through their
 * interfaces, and no member here reassigns a field after construction or parsing.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
   ///<summary>
///Container for GeneralDetailReportQuery QBXML element.
///<para />QBXML Spec version 13.0
///<para />Class version 1.3
///</summary>
public class GeneralDetailReportQuery : IGeneralDetailReportQuery, IQBBase {

		/// <summary>
		/// Each field is either null, meaning the element is absent, or a holder object; ToXml and
		/// FromXml both treat null as absent, so any code that reads a field has to allow for both
		/// states.
		/// </summary>
		private QBENGeneralDetailReportTypeType _generalDetailReportType;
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
		private QBENSummarizeRowsByType _summarizeRowsBy;
		private ENIncludeColumnList _includeColumnList;
		private QBENIncludeAccountsType _includeAccounts;
		private QBENReportOpenBalanceAsOfType _reportOpenBalanceAsOf;
		private QBENReportBasisType _reportBasis;

        /// <summary>
        /// Created per instance from this class's runtime type and exposed through Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(GeneralDetailReportQuery));

        public IObjectType Type => _type;

        [XmlElement("GeneralDetailReportType")]
        public IQBENGeneralDetailReportTypeType GeneralDetailReportType => _generalDetailReportType;

        [XmlElement("DisplayReport")]
        public IQBBoolType DisplayReport => _displayReport;

        [XmlElement("ORReportPeriod")]
        public IORReportPeriod ORReportPeriod => _orreportPeriod;

        [XmlElement("ReportAccountFilter")]
        public IReportAccountFilter ReportAccountFilter => _reportAccountFilter;

        [XmlElement("ReportEntityFilter")]
        public IReportEntityFilter ReportEntityFilter => _reportEntityFilter;

        [XmlElement("ReportItemFilter")]
        public IReportItemFilter ReportItemFilter => _reportItemFilter;

        [XmlElement("ReportClassFilter")]
        public IReportClassFilter ReportClassFilter => _reportClassFilter;

        [XmlElement("ReportTxnTypeFilter")]
        public IReportTxnTypeFilter ReportTxnTypeFilter => _reportTxnTypeFilter;

        [XmlElement("ORReportModifiedDate")]
        public IORReportModifiedDate ORReportModifiedDate => _orreportModifiedDate;

        [XmlElement("ReportDetailLevelFilter")]
        public IQBENReportDetailLevelFilterType ReportDetailLevelFilter => _reportDetailLevelFilter;

        [XmlElement("ReportPostingStatusFilter")]
        public IQBENReportPostingStatusFilterType ReportPostingStatusFilter => _reportPostingStatusFilter;

        [XmlElement("SummarizeRowsBy")]
        public IQBENSummarizeRowsByType SummarizeRowsBy => _summarizeRowsBy;

        [XmlElement("IncludeColumn")]
        public IENIncludeColumnList IncludeColumnList => _includeColumnList;

        [XmlElement("IncludeAccounts")]
        public IQBENIncludeAccountsType IncludeAccounts => _includeAccounts;

        [XmlElement("ReportOpenBalanceAsOf")]
        public IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf => _reportOpenBalanceAsOf;

        [XmlElement("ReportBasis")]
        public IQBENReportBasisType ReportBasis => _reportBasis;
	
		/// <summary>
		/// With init false every field stays null, which is the starting state FromXml relies on so
		/// that elements missing from the input remain absent. With init true each field gets its
		/// own holder, built by passing true, so every property returns a non-null object. ToXml
		/// still writes a simple value only once its holder reports IsSet.
		/// </summary>
		internal GeneralDetailReportQuery(bool init) {
			if(!init) {
				return;
			}
			_generalDetailReportType = new QBENGeneralDetailReportTypeType(true);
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
			_summarizeRowsBy = new QBENSummarizeRowsByType(true);
			_includeColumnList = new ENIncludeColumnList(true);
			_includeAccounts = new QBENIncludeAccountsType(true);
			_reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(true);
			_reportBasis = new QBENReportBasisType(true);
		}
		
		/// <summary>
		/// Appends this query's children to parent. Every element is created through
		/// parent.OwnerDocument, so parent must be a node owned by an XmlDocument. An XmlDocument
		/// itself has a null OwnerDocument and would fail here. Children are appended in statement
		/// order, and nothing is removed from parent first, so calling this twice duplicates the
		/// children.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
		// Simple values all follow one pattern. A value is skipped when its holder is null or not
		// set; otherwise it is written as an element whose text is ToXmlString. For example, a set
		// DisplayReport holder yields a DisplayReport element with that holder's string form as
		// its text.
		if(_generalDetailReportType != null && _generalDetailReportType.IsSet()) {
				var elGeneralDetailReportType = parent.OwnerDocument.CreateElement("GeneralDetailReportType");
				var valueGeneralDetailReportType = _generalDetailReportType.ToXmlString();
				// A null string from ToXmlString still leaves the element written, just with no
				// text.
				if(valueGeneralDetailReportType != null) {
					elGeneralDetailReportType.InnerText = valueGeneralDetailReportType;
				}
				parent.AppendChild(elGeneralDetailReportType);
			}
			if(_displayReport != null && _displayReport.IsSet()) {
				var elDisplayReport = parent.OwnerDocument.CreateElement("DisplayReport");
				var valueDisplayReport = _displayReport.ToXmlString();
				if(valueDisplayReport != null) {
					elDisplayReport.InnerText = valueDisplayReport;
				}
				parent.AppendChild(elDisplayReport);
			}
			// The OR groups write their chosen child straight into parent with no wrapper of their
			// own, and the null-conditional call skips a group that is null.
			_orreportPeriod?.ToXml(parent);
			// Aggregate filters are first written into a detached wrapper element. The wrapper is
			// attached only if the filter produced children, so a filter that writes nothing adds
			// no empty element.
			var elReportAccountFilter = _reportAccountFilter;
			if(elReportAccountFilter != null) {
				var elReportAccountFilterParent = parent.OwnerDocument.CreateElement("ReportAccountFilter");
				elReportAccountFilter.ToXml(elReportAccountFilterParent);
				if(elReportAccountFilterParent.HasChildNodes) {
					parent.AppendChild(elReportAccountFilterParent);
				}
			}
			var elReportEntityFilter = _reportEntityFilter;
			if(elReportEntityFilter != null) {
				var elReportEntityFilterParent = parent.OwnerDocument.CreateElement("ReportEntityFilter");
				elReportEntityFilter.ToXml(elReportEntityFilterParent);
				if(elReportEntityFilterParent.HasChildNodes) {
					parent.AppendChild(elReportEntityFilterParent);
				}
			}
			var elReportItemFilter = _reportItemFilter;
			if(elReportItemFilter != null) {
				var elReportItemFilterParent = parent.OwnerDocument.CreateElement("ReportItemFilter");
				elReportItemFilter.ToXml(elReportItemFilterParent);
				if(elReportItemFilterParent.HasChildNodes) {
					parent.AppendChild(elReportItemFilterParent);
				}
			}
			var elReportClassFilter = _reportClassFilter;
			if(elReportClassFilter != null) {
				var elReportClassFilterParent = parent.OwnerDocument.CreateElement("ReportClassFilter");
				elReportClassFilter.ToXml(elReportClassFilterParent);
				if(elReportClassFilterParent.HasChildNodes) {
					parent.AppendChild(elReportClassFilterParent);
				}
			}
			var elReportTxnTypeFilter = _reportTxnTypeFilter;
			if(elReportTxnTypeFilter != null) {
				var elReportTxnTypeFilterParent = parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
				elReportTxnTypeFilter.ToXml(elReportTxnTypeFilterParent);
				if(elReportTxnTypeFilterParent.HasChildNodes) {
					parent.AppendChild(elReportTxnTypeFilterParent);
				}
			}
			_orreportModifiedDate?.ToXml(parent);
			if(_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet()) {
				var elReportDetailLevelFilter = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
				var valueReportDetailLevelFilter = _reportDetailLevelFilter.ToXmlString();
				if(valueReportDetailLevelFilter != null) {
					elReportDetailLevelFilter.InnerText = valueReportDetailLevelFilter;
				}
				parent.AppendChild(elReportDetailLevelFilter);
			}
			if(_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet()) {
				var elReportPostingStatusFilter = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
				var valueReportPostingStatusFilter = _reportPostingStatusFilter.ToXmlString();
				if(valueReportPostingStatusFilter != null) {
					elReportPostingStatusFilter.InnerText = valueReportPostingStatusFilter;
				}
				parent.AppendChild(elReportPostingStatusFilter);
			}
			if(_summarizeRowsBy != null && _summarizeRowsBy.IsSet()) {
				var elSummarizeRowsBy = parent.OwnerDocument.CreateElement("SummarizeRowsBy");
				var valueSummarizeRowsBy = _summarizeRowsBy.ToXmlString();
				if(valueSummarizeRowsBy != null) {
					elSummarizeRowsBy.InnerText = valueSummarizeRowsBy;
				}
				parent.AppendChild(elSummarizeRowsBy);
			}
			// IncludeColumn is a repeated element with no IsSet check. Each list item becomes its
			// own IncludeColumn sibling, so an empty list writes nothing and a list of two columns
			// writes two elements in list order. The foreach casts each item to ENIncludeColumn
			// before it is turned into text.
			var elIncludeColumnList = _includeColumnList;
			if(elIncludeColumnList != null) {
				foreach(ENIncludeColumn item in elIncludeColumnList) {
					var elIncludeColumn = parent.OwnerDocument.CreateElement("IncludeColumn");
					parent.AppendChild(elIncludeColumn);
					elIncludeColumn.AppendChild(parent.OwnerDocument.CreateTextNode(QBENIncludeColumnType.asString(item)));
				}
			}
			if(_includeAccounts != null && _includeAccounts.IsSet()) {
				var elIncludeAccounts = parent.OwnerDocument.CreateElement("IncludeAccounts");
				var valueIncludeAccounts = _includeAccounts.ToXmlString();
				if(valueIncludeAccounts != null) {
					elIncludeAccounts.InnerText = valueIncludeAccounts;
				}
				parent.AppendChild(elIncludeAccounts);
			}
			if(_reportOpenBalanceAsOf != null && _reportOpenBalanceAsOf.IsSet()) {
				var elReportOpenBalanceAsOf = parent.OwnerDocument.CreateElement("ReportOpenBalanceAsOf");
				var valueReportOpenBalanceAsOf = _reportOpenBalanceAsOf.ToXmlString();
				if(valueReportOpenBalanceAsOf != null) {
					elReportOpenBalanceAsOf.InnerText = valueReportOpenBalanceAsOf;
				}
				parent.AppendChild(elReportOpenBalanceAsOf);
			}
			if(_reportBasis != null && _reportBasis.IsSet()) {
				var elReportBasis = parent.OwnerDocument.CreateElement("ReportBasis");
				var valueReportBasis = _reportBasis.ToXmlString();
				if(valueReportBasis != null) {
					elReportBasis.InnerText = valueReportBasis;
				}
				parent.AppendChild(elReportBasis);
			}
		}
		
		/// <summary>
		/// Builds a query from node's children, so node must be the element that holds them, not
		/// its parent. Each single element is looked up by name with the indexer, which returns
		/// only the first matching child element, so a later duplicate is ignored. A missing
		/// element leaves its field null. Element text is passed to SetAsString as it stands.
		/// </summary>
		internal static GeneralDetailReportQuery FromXml(System.Xml.XmlNode node) {
			var retVal = new GeneralDetailReportQuery(false);
			var elGeneralDetailReportType = node["GeneralDetailReportType"];
			if(elGeneralDetailReportType != null) {
				retVal._generalDetailReportType = new QBENGeneralDetailReportTypeType(false);
				retVal._generalDetailReportType.SetAsString(elGeneralDetailReportType.InnerText);
			}
			var elDisplayReport = node["DisplayReport"];
			if(elDisplayReport != null) {
				retVal._displayReport = new QBBoolType(false);
				retVal._displayReport.SetAsString(elDisplayReport.InnerText);
			}
			// The OR groups are read from node itself, not from a child, matching how ToXml writes
			// them directly into parent. Their FromXml result is assigned unconditionally, so
			// whatever it returns for input without the group becomes the field.
			retVal._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
			// Filters are parsed from their own wrapper element, the inverse of the wrapper that
			// ToXml creates.
			var elReportAccountFilter = node["ReportAccountFilter"];
			if(elReportAccountFilter != null) {
				retVal._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(elReportAccountFilter);
			}
			var elReportEntityFilter = node["ReportEntityFilter"];
			if(elReportEntityFilter != null) {
				retVal._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(elReportEntityFilter);
			}
			var elReportItemFilter = node["ReportItemFilter"];
			if(elReportItemFilter != null) {
				retVal._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(elReportItemFilter);
			}
			var elReportClassFilter = node["ReportClassFilter"];
			if(elReportClassFilter != null) {
				retVal._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(elReportClassFilter);
			}
			var elReportTxnTypeFilter = node["ReportTxnTypeFilter"];
			if(elReportTxnTypeFilter != null) {
				retVal._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(elReportTxnTypeFilter);
			}
			retVal._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
			var elReportDetailLevelFilter = node["ReportDetailLevelFilter"];
			if(elReportDetailLevelFilter != null) {
				retVal._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
				retVal._reportDetailLevelFilter.SetAsString(elReportDetailLevelFilter.InnerText);
			}
			var elReportPostingStatusFilter = node["ReportPostingStatusFilter"];
			if(elReportPostingStatusFilter != null) {
				retVal._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
				retVal._reportPostingStatusFilter.SetAsString(elReportPostingStatusFilter.InnerText);
			}
			var elSummarizeRowsBy = node["SummarizeRowsBy"];
			if(elSummarizeRowsBy != null) {
				retVal._summarizeRowsBy = new QBENSummarizeRowsByType(false);
				retVal._summarizeRowsBy.SetAsString(elSummarizeRowsBy.InnerText);
			}
			// SelectNodes with a bare name matches every direct child called IncludeColumn, in
			// document order. The list is created only when at least one match exists, so input
			// without the element keeps the field null rather than an empty list. For example, two
			// IncludeColumn children yield a list with two entries added through AddAsString.
			var elIncludeColumnList = node.SelectNodes("IncludeColumn");
			if((elIncludeColumnList != null) && (elIncludeColumnList.Count > 0)) {
				retVal._includeColumnList = new ENIncludeColumnList(false);
				foreach(System.Xml.XmlNode elIncludeColumn in elIncludeColumnList) {
					retVal._includeColumnList.AddAsString(elIncludeColumn.InnerText);
				}
			}
			var elIncludeAccounts = node["IncludeAccounts"];
			if(elIncludeAccounts != null) {
				retVal._includeAccounts = new QBENIncludeAccountsType(false);
				retVal._includeAccounts.SetAsString(elIncludeAccounts.InnerText);
			}
			var elReportOpenBalanceAsOf = node["ReportOpenBalanceAsOf"];
			if(elReportOpenBalanceAsOf != null) {
				retVal._reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(false);
				retVal._reportOpenBalanceAsOf.SetAsString(elReportOpenBalanceAsOf.InnerText);
			}
			var elReportBasis = node["ReportBasis"];
			if(elReportBasis != null) {
				retVal._reportBasis = new QBENReportBasisType(false);
				retVal._reportBasis.SetAsString(elReportBasis.InnerText);
			}
			return retVal;
		}
	
	}

}
