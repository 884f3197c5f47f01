/*
 * Wraps a single ORReportEntityFilter and hands all XML work to it. ToXml writes that object's
 * elements straight into parent without adding an element of its own, and FromXml passes the same
 * node to its parser, so both directions work at the same nesting level.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportEntityFilter : IReportEntityFilter
	{
		private ORReportEntityFilter _orreportEntityFilter;
		private ObjectType _type = new ObjectType(typeof(ReportEntityFilter));
		
		internal ReportEntityFilter(bool init)
		{
			if (!init) 
				return;
			_orreportEntityFilter = new ORReportEntityFilter(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportEntityFilter Members
		[XmlElement("ORReportEntityFilter")]
		public IORReportEntityFilter ORReportEntityFilter
		{
			get{ return _orreportEntityFilter; }
		}
		#endregion
		
		internal void ToXml(XmlNode parent)
		{
			// A null field makes the cast yield null, so nothing is written.
			var orreportEntityFilter = _orreportEntityFilter as ORReportEntityFilter;
			if(null != orreportEntityFilter)
				orreportEntityFilter.ToXml(parent);
		}
		
		internal static ReportEntityFilter FromXml(XmlNode node)
		{
			ReportEntityFilter val = new ReportEntityFilter(false);
			
			val._orreportEntityFilter = Zenlenix.QbfcNet.QbfcNet13.ORReportEntityFilter.FromXml(node);
			
			return val;
		}
	}
}
