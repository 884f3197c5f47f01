/*
 * Holds the rows of report data as an ORReportDataList and writes them in list order. FromXml
 * picks out the supported row elements from a node and parses each one into a list entry, while
 * ToXml has each entry append its own XML to the same parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportData : IReportData
	{
		private ORReportDataList _orreportDataList;
		private ObjectType _type = new ObjectType(typeof(ReportData));
		
		internal ReportData(bool init)
		{
			if (!init) 
				return;
			_orreportDataList = new ORReportDataList(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportData Members
		[XmlElement("ORReportData")]
		public IORReportDataList ORReportDataList
		{
			get{ return _orreportDataList; }
		}
		#endregion
		
		internal void ToXml(XmlNode parent)
		{
			var orreportDataList = _orreportDataList as ORReportDataList;
			if(null != orreportDataList)
			{
				// Each item is cast to ORReportData, so an IORReportData of any other concrete
				// type in the list throws InvalidCastException here.
				foreach(IORReportData item in orreportDataList)
					((ORReportData)item).ToXml(parent);
			}
		}
		
		internal static ReportData FromXml(XmlNode node)
		{
			ReportData val = new ReportData(false);
			
			// Matches direct children named DataRow, TextRow, SubtotalRow or TotalRow, in document
			// order, so mixed row kinds keep their relative positions.
			XmlNodeList nodes = node.SelectNodes("DataRow|TextRow|SubtotalRow|TotalRow");
			// With no matching row the list stays null rather than empty, and ToXml then writes
			// nothing.
			if (null != nodes && (nodes.Count > 0))
			{
				val._orreportDataList = new ORReportDataList(false);
				foreach (XmlNode xn in nodes)
					val._orreportDataList.Add((IORReportData)ORReportData.FromXml(xn));
			}
			
			return val;
		}
	}
}
