/*
 * Wraps a single ORReportClassFilter and hands all XML work to it. ToXml writes that object's
 * elements straight into parent without adding an element of its own, and FromXml passes the same
 * node to its parser, so both directions work at the same nesting level.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportClassFilter : IReportClassFilter
	{
		private ORReportClassFilter _orreportClassFilter;
		private ObjectType _type = new ObjectType(typeof(ReportClassFilter));
		
		internal ReportClassFilter(bool init)
		{
			if (!init) 
				return;
			_orreportClassFilter = new ORReportClassFilter(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportClassFilter Members
		[XmlElement("ORReportClassFilter")]
		public IORReportClassFilter ORReportClassFilter
		{
			get{ return _orreportClassFilter; }
		}
		#endregion
		
		internal void ToXml(XmlNode parent)
		{
			// A null field makes the cast yield null, so nothing is written.
			var orreportClassFilter = _orreportClassFilter as ORReportClassFilter;
			if(null != orreportClassFilter)
				orreportClassFilter.ToXml(parent);
		}
		
		internal static ReportClassFilter FromXml(XmlNode node)
		{
			ReportClassFilter val = new ReportClassFilter(false);
			
			val._orreportClassFilter = Zenlenix.QbfcNet.QbfcNet13.ORReportClassFilter.FromXml(node);
			
			return val;
		}
	}
}
