/*
 * Wraps a single ORReportAccountFilter and hands all XML work to it. ToXml writes that object's
 * elements straight into parent without adding an element of its own, and FromXml passes the same
 * node to its parser, so both directions work at the same nesting level.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportAccountFilter : IReportAccountFilter
	{
		private ORReportAccountFilter _orreportAccountFilter;
		private ObjectType _type = new ObjectType(typeof(ReportAccountFilter));
		
		internal ReportAccountFilter(bool init)
		{
			if (!init) 
				return;
			_orreportAccountFilter = new ORReportAccountFilter(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportAccountFilter Members
		[XmlElement("ORReportAccountFilter")]
		public IORReportAccountFilter ORReportAccountFilter
		{
			get{ return _orreportAccountFilter; }
		}
		#endregion
		
		internal void ToXml(XmlNode parent)
		{
			// The as cast gives null when the field is null, and then nothing is written.
			var orreportAccountFilter = _orreportAccountFilter as ORReportAccountFilter;
			if(null != orreportAccountFilter)
				orreportAccountFilter.ToXml(parent);
		}
		
		internal static ReportAccountFilter FromXml(XmlNode node)
		{
			ReportAccountFilter val = new ReportAccountFilter(false);
			
			val._orreportAccountFilter = Zenlenix.QbfcNet.QbfcNet13.ORReportAccountFilter.FromXml(node);
			
			return val;
		}
	}
}
