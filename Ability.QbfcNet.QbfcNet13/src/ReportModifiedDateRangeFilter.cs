/*
 * Holds an optional lower and upper modified-date bound and converts them to and from
 * FromReportModifiedDate and ToReportModifiedDate child elements. Each bound is independent:
 * either one may be absent, and neither method checks that the from date comes before the to date.
 * FromXml creates a date wrapper only for an element it finds, and ToXml writes a bound only when
 * its wrapper is non-null and set, always writing the from element before the to element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ReportModifiedDateRangeFilter : IReportModifiedDateRangeFilter
	{
		private QBDateType _fromReportModifiedDate;
		private QBDateType _toReportModifiedDate;
		private ObjectType _type = new ObjectType(typeof(ReportModifiedDateRangeFilter));
		
		/// <summary>
		/// With init false both bounds stay null, so FromXml can tell an absent element from a
		/// present one.
		/// </summary>
		internal ReportModifiedDateRangeFilter(bool init)
		{
			if (!init) 
				return;
			_fromReportModifiedDate = new QBDateType(true);
			_toReportModifiedDate = new QBDateType(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IReportModifiedDateRangeFilter Members
		[XmlElement("FromReportModifiedDate")]
		public IQBDateType FromReportModifiedDate
		{
			get{ return _fromReportModifiedDate; }
		}

		[XmlElement("ToReportModifiedDate")]
		public IQBDateType ToReportModifiedDate
		{
			get{ return _toReportModifiedDate; }
		}
		#endregion
		
		/// <summary>
		/// Parent must be a node inside a document because elements are created through its
		/// OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Example: with only the from date set, this block appends FromReportModifiedDate and
			// the second block is skipped, leaving an open-ended range in the output.
			if(_fromReportModifiedDate != null && _fromReportModifiedDate.IsSet())
			{
				XmlElement elemFromReportModifiedDate = parent.OwnerDocument.CreateElement("FromReportModifiedDate");
				// macro does not get parsed for this type
				string valFromReportModifiedDate = _fromReportModifiedDate.ToXmlString();
				// A null string from ToXmlString still results in an empty element being appended.
				if(null != valFromReportModifiedDate)
					elemFromReportModifiedDate.InnerText = valFromReportModifiedDate;
				parent.AppendChild(elemFromReportModifiedDate);
			}
			
			if(_toReportModifiedDate != null && _toReportModifiedDate.IsSet())
			{
				XmlElement elemToReportModifiedDate = parent.OwnerDocument.CreateElement("ToReportModifiedDate");
				// macro does not get parsed for this type
				string valToReportModifiedDate = _toReportModifiedDate.ToXmlString();
				if(null != valToReportModifiedDate)
					elemToReportModifiedDate.InnerText = valToReportModifiedDate;
				parent.AppendChild(elemToReportModifiedDate);
			}
		}
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static ReportModifiedDateRangeFilter FromXml(XmlNode node)
		{
			ReportModifiedDateRangeFilter val = new ReportModifiedDateRangeFilter(false);
			
			// The indexer returns the first child with this name; repeated or unrelated children
			// are ignored.
			XmlElement elemFromReportModifiedDate = node["FromReportModifiedDate"];
			if(null != elemFromReportModifiedDate)
			{
				val._fromReportModifiedDate = new QBDateType(false);
				// The raw inner text goes to SetAsString unchanged, so the date's format is
				// interpreted by QBDateType.
				val._fromReportModifiedDate.SetAsString(elemFromReportModifiedDate.InnerText);
			}
			
			XmlElement elemToReportModifiedDate = node["ToReportModifiedDate"];
			if(null != elemToReportModifiedDate)
			{
				val._toReportModifiedDate = new QBDateType(false);
				val._toReportModifiedDate.SetAsString(elemToReportModifiedDate.InnerText);
			}
			
			return val;
		}
	}
}
