/*
 * Holds a report's time span as either an explicit ReportPeriod or a report date macro, with
 * ortype recording the one found. FromXml searches the node's direct children for each form and
 * fills only those present. ToXml puts the period inside a wrapper element that is dropped if it
 * stays empty, then writes the macro as a text element when it has been given a value.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORReportPeriod : IORReportPeriod, IQBBase
	{
		private ReportPeriod				_reportPeriod;
		private QBENReportDateMacroType		_reportDateMacro;
		private ENORReportPeriod _orType;
		private ObjectType _type = new ObjectType(typeof(ORReportPeriod));

		/// <summary>
		/// init false keeps both forms null so absent XML elements leave no part behind.
		/// </summary>
		internal ORReportPeriod(bool init)
		{
			if(!init) return;
			_reportPeriod							= new ReportPeriod(true);
			_reportDateMacro						= new QBENReportDateMacroType(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IReportPeriod ReportPeriod {...}
        [XmlElement("ReportPeriod")]
		public IReportPeriod ReportPeriod { get { return _reportPeriod;} }
		#endregion
		#region public IQBENReportDateMacroType ReportDateMacro {...}
		[XmlElement("ReportDateMacro")]
		public IQBENReportDateMacroType ReportDateMacro { get { return _reportDateMacro;} }
		#endregion

		#region public ENORReportPeriod ortype {...}
		public virtual ENORReportPeriod ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add ReportPeriod


			if(_reportPeriod != null)
			{
				// The period writes its own children into this element; HasChildNodes decides
				// whether it is attached.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("ReportPeriod");
				_reportPeriod.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add ReportDateMacro
			if(_reportDateMacro != null && _reportDateMacro.IsSet())
			{
				// Only a macro that IsSet gets here. A null string from ToXmlString leaves the
				// appended element empty.
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ReportDateMacro");
				string s = _reportDateMacro.ToXmlString();

				if(s!= null) e.InnerText = s;
				parent.AppendChild(e);
			}
		}

		internal static ORReportPeriod FromXml(System.Xml.XmlNode node)
		{
			ORReportPeriod ret = new ORReportPeriod(false);// Fill ReportPeriod
			System.Xml.XmlElement e = node["ReportPeriod"];
			System.Xml.XmlNode n = e;
			if(e != null)
			{
				ret._reportPeriod = Ability.QbfcNet.QbfcNet13.ReportPeriod.FromXml(n);
				ret._orType = ENORReportPeriod.orrpReportPeriod;
			}
			// Fill ReportDateMacro
			System.Xml.XmlElement e2 = node["ReportDateMacro"];
			System.Xml.XmlNode n2 = e2;
			if(e2 != null)
			{
				// Parsed from the element's text. If a ReportPeriod child was also present, both
				// parts end up filled and ortype reports the macro, since this check comes last.
				ret._reportDateMacro = new QBENReportDateMacroType(false);
				ret._reportDateMacro.SetAsString(n2.InnerText);
				ret._orType = ENORReportPeriod.orrpReportDateMacro;
			}
			return ret;
		}
	}
}
