/*
 * Holds the modified-date condition for a report as either an explicit date range filter or a
 * named macro value, with ortype recording the one read. FromXml looks up each as a direct child
 * element: the range is read by its own class, and the macro is parsed from the element's text.
 * ToXml writes the range inside a wrapper element kept only if non-empty, then writes the macro as
 * a text element when it has a value.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORReportModifiedDate : IORReportModifiedDate, IQBBase
	{
		private ReportModifiedDateRangeFilter		_reportModifiedDateRangeFilter;
		private QBENReportModifiedDateRangeMacroType _reportModifiedDateRangeMacro;
		private ENORReportModifiedDate _orType;
		private ObjectType _type = new ObjectType(typeof(ORReportModifiedDate));

		/// <summary>
		/// init false leaves both parts null. FromXml depends on that, and ToXml then skips
		/// whichever part was absent from the XML.
		/// </summary>
		internal ORReportModifiedDate(bool init)
		{
			if(!init) return;
			_reportModifiedDateRangeFilter			= new ReportModifiedDateRangeFilter(true);
			_reportModifiedDateRangeMacro			= new QBENReportModifiedDateRangeMacroType(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IReportModifiedDateRangeFilter ReportModifiedDateRangeFilter {...}
        [XmlElement("ReportModifiedDateRangeFilter")]
		public IReportModifiedDateRangeFilter ReportModifiedDateRangeFilter { get { return _reportModifiedDateRangeFilter;} }
		#endregion
		#region public IQBENReportModifiedDateRangeMacroType ReportModifiedDateRangeMacro {...}
		[XmlElement("ReportModifiedDateRangeMacro")]
		public IQBENReportModifiedDateRangeMacroType ReportModifiedDateRangeMacro { get { return _reportModifiedDateRangeMacro;} }
		#endregion

		#region public ENORReportModifiedDate ortype {...}
		public virtual ENORReportModifiedDate ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add ReportModifiedDateRangeFilter


			if(_reportModifiedDateRangeFilter != null)
			{
				// The range filter writes into this wrapper. The wrapper reaches parent only when
				// it holds something.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("ReportModifiedDateRangeFilter");
				_reportModifiedDateRangeFilter.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add ReportModifiedDateRangeMacro
			if(_reportModifiedDateRangeMacro != null && _reportModifiedDateRangeMacro.IsSet())
			{
				// Reached only for a macro that IsSet. If ToXmlString returns null, the element is
				// still added, just without text.
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ReportModifiedDateRangeMacro");
				string s = _reportModifiedDateRangeMacro.ToXmlString();

				if(s!= null) e.InnerText = s;
				parent.AppendChild(e);
			}
		}

		internal static ORReportModifiedDate FromXml(System.Xml.XmlNode node)
		{
			ORReportModifiedDate ret = new ORReportModifiedDate(false);// Fill ReportModifiedDateRangeFilter
			// The indexer yields only the first matching direct child, or null when there is none.
			System.Xml.XmlElement e = node["ReportModifiedDateRangeFilter"];
			System.Xml.XmlNode n = e;
			if(e != null)
			{
				ret._reportModifiedDateRangeFilter = Ability.QbfcNet.QbfcNet13.ReportModifiedDateRangeFilter.FromXml(n);
				ret._orType = ENORReportModifiedDate.orrmdReportModifiedDateRangeFilter;
			}
			// Fill ReportModifiedDateRangeMacro
			System.Xml.XmlElement e2 = node["ReportModifiedDateRangeMacro"];
			System.Xml.XmlNode n2 = e2;
			if(e2 != null)
			{
				// The macro is rebuilt from the element's inner text by SetAsString. When a range
				// element was also present, this later assignment leaves ortype as the macro
				// choice while keeping the range part filled.
				ret._reportModifiedDateRangeMacro = new QBENReportModifiedDateRangeMacroType(false);
				ret._reportModifiedDateRangeMacro.SetAsString(n2.InnerText);
				ret._orType = ENORReportModifiedDate.orrmdReportModifiedDateRangeMacro;
			}
			return ret;
		}
	}
}
