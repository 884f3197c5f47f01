/*
 * Holds an optional from and to report date and converts them to and from FromReportDate and
 * ToReportDate child elements. Either bound may be missing, and nothing here checks how the two
 * dates relate. FromXml creates a date wrapper only for each element present, and ToXml writes a
 * bound only when its wrapper is non-null and set, with the from date always first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportPeriod : IReportPeriod
	{
		private QBDateType _fromReportDate;
		private QBDateType _toReportDate;
		private ObjectType _type = new ObjectType(typeof(ReportPeriod));
		
		/// <summary>
		/// With init false both dates stay null, so FromXml can leave absent elements null.
		/// </summary>
		internal ReportPeriod(bool init)
		{
			if (!init) 
				return;
			_fromReportDate = new QBDateType(true);
			_toReportDate = new QBDateType(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportPeriod Members
		[XmlElement("FromReportDate")]
		public IQBDateType FromReportDate
		{
			get{ return _fromReportDate; }
		}

		[XmlElement("ToReportDate")]
		public IQBDateType ToReportDate
		{
			get{ return _toReportDate; }
		}
		#endregion
		
		/// <summary>
		/// Elements are created through parent.OwnerDocument, so parent has to sit inside a
		/// document.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_fromReportDate != null && _fromReportDate.IsSet())
			{
				XmlElement elemFromReportDate = parent.OwnerDocument.CreateElement("FromReportDate");
				// macro does not get parsed for this type
				string valFromReportDate = _fromReportDate.ToXmlString();
				// A null string still leaves an empty element appended.
				if(null != valFromReportDate)
					elemFromReportDate.InnerText = valFromReportDate;
				parent.AppendChild(elemFromReportDate);
			}
			
			if(_toReportDate != null && _toReportDate.IsSet())
			{
				XmlElement elemToReportDate = parent.OwnerDocument.CreateElement("ToReportDate");
				// macro does not get parsed for this type
				string valToReportDate = _toReportDate.ToXmlString();
				if(null != valToReportDate)
					elemToReportDate.InnerText = valToReportDate;
				parent.AppendChild(elemToReportDate);
			}
		}
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static ReportPeriod FromXml(XmlNode node)
		{
			ReportPeriod val = new ReportPeriod(false);
			
			// Lookup is by name and takes the first match, so the order of the children does not
			// matter.
			XmlElement elemFromReportDate = node["FromReportDate"];
			if(null != elemFromReportDate)
			{
				val._fromReportDate = new QBDateType(false);
				val._fromReportDate.SetAsString(elemFromReportDate.InnerText);
			}
			
			XmlElement elemToReportDate = node["ToReportDate"];
			if(null != elemToReportDate)
			{
				val._toReportDate = new QBDateType(false);
				val._toReportDate.SetAsString(elemToReportDate.InnerText);
			}
			
			// Example: a node with only ToReportDate yields a null _fromReportDate, and ToXml then
			// writes only ToReportDate.
			return val;
		}
	}
}
