/*
 * Wraps a single ORReportItemFilter and hands all XML work to it. ToXml writes that object's
 * elements straight into parent without adding an element of its own, and FromXml passes the same
 * node to its parser, so both directions work at the same nesting level.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportItemFilter : IReportItemFilter
	{
		private ORReportItemFilter _orreportItemFilter;
		private ObjectType _type = new ObjectType(typeof(ReportItemFilter));
		
		internal ReportItemFilter(bool init)
		{
			if (!init) 
				return;
			_orreportItemFilter = new ORReportItemFilter(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportItemFilter Members
		[XmlElement("ORReportItemFilter")]
		public IORReportItemFilter ORReportItemFilter
		{
			get{ return _orreportItemFilter; }
		}
		#endregion
		
		internal void ToXml(XmlNode parent)
		{
			// A null field makes the cast yield null, so nothing is written.
			var orreportItemFilter = _orreportItemFilter as ORReportItemFilter;
			if(null != orreportItemFilter)
				orreportItemFilter.ToXml(parent);
		}
		
		internal static ReportItemFilter FromXml(XmlNode node)
		{
			ReportItemFilter val = new ReportItemFilter(false);
			
			val._orreportItemFilter = Zenlenix.QbfcNet.QbfcNet13.ORReportItemFilter.FromXml(node);
			
			return val;
		}
	}
}
