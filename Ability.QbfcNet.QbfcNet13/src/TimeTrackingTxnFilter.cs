/*
 * Holds the filter settings of a time-tracking query and converts them to and from XML: a maximum
 * count, a choice of date-range filter and an entity filter. MaxReturned and the date-range choice
 * write directly into the parent; the date-range group has no wrapper element of its own. The
 * entity filter goes inside a TimeTrackingEntityFilter element, which is kept only if it gets
 * content. FromXml mirrors this by giving ORDateRangeFilter.FromXml the same node it received.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingTxnFilter : ITimeTrackingTxnFilter
	{
		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;
		private TimeTrackingEntityFilter _timeTrackingEntityFilter;
		private ObjectType _type = new ObjectType(typeof(TimeTrackingTxnFilter));
		/// <summary>
		/// init true creates empty wrappers for all three fields. With false they stay null for
		/// FromXml to fill.
		/// </summary>
		internal TimeTrackingTxnFilter(bool init)
		{
			if (!init) return;
			this._maxReturned = new QBIntType(true);
			this._ordateRangeFilter = new ORDateRangeFilter(true);
			this._timeTrackingEntityFilter = new TimeTrackingEntityFilter(true);
		}
		public IObjectType Type => this._type;

		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned { get { return this._maxReturned; } }

		[XmlElement("ORDateRangeFilter")]
		public IORDateRangeFilter ORDateRangeFilter { get { return this._ordateRangeFilter; } }

		[XmlElement("TimeTrackingEntityFilter")]
		public ITimeTrackingEntityFilter TimeTrackingEntityFilter { get { return this._timeTrackingEntityFilter; } }

		internal void ToXml(XmlNode parent)
		{
			// MaxReturned appears only when it is non-null and set, with its text from
			// ToXmlString.
			if (this._maxReturned != null && this._maxReturned.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("MaxReturned"); var value = this._maxReturned.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			{
				// The date-range group writes into parent, so its elements sit between MaxReturned
				// and TimeTrackingEntityFilter.
				var node = this._ordateRangeFilter; if (node != null)
				{
					node.ToXml(parent);
				}
			}
			{
				var node = this._timeTrackingEntityFilter; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("TimeTrackingEntityFilter");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
		}
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static TimeTrackingTxnFilter FromXml(XmlNode node)
		{
			var rt = new TimeTrackingTxnFilter(false);
			{
				var xmlNode = node["MaxReturned"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._maxReturned = new QBIntType(false);
					rt._maxReturned.SetAsString(child.InnerText);
				}
			}
			// Always assigned from the same node, without first checking that any date-range
			// element exists.
			rt._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
			{
				var xmlNode = node["TimeTrackingEntityFilter"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._timeTrackingEntityFilter = Ability.QbfcNet.QbfcNet13.TimeTrackingEntityFilter.FromXml(child);
				}
			}
			return rt;
		}
	}
}
