/*
 * Filter block for inventory-site queries, made of an active-status value, a modified-date range
 * and a name filter group. ToXml writes the three simple values as elements when they are set,
 * then lets ORNameFilter write its own elements into the same parent. FromXml reads them back from
 * the direct children of the given node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Represents an InQB InventorySiteFilter.
	/// </summary>
	public class InventorySiteFilter : IInventorySiteFilter
	{
		/// <summary>
		/// These holders are null after FromXml unless their element was present, and pre-created
		/// by the init constructor.
		/// </summary>
		private QBENActiveStatusType _activeStatus;
		private QBDateTimeType _fromModifiedDate;
		private QBDateTimeType _toModifiedDate;
		private ORNameFilter _ornameFilter;
		
		private ObjectType _type = new ObjectType(typeof(InventorySiteFilter));
		#region Constructors
		internal InventorySiteFilter(bool init)
		{
			if (init)
			{
				_activeStatus = new QBENActiveStatusType(true);
				_fromModifiedDate = new QBDateTimeType(true);
				_toModifiedDate = new QBDateTimeType(true);
				_ornameFilter = new ORNameFilter(true);
			}
		}
		#endregion
		
		#region IInventorySiteFilter Members
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		
		[XmlElement("ActiveStatus")]
		public IQBENActiveStatusType ActiveStatus
		{
			get
			{
				return _activeStatus;
			}
		}
		
		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate
		{
			get
			{
				return _fromModifiedDate;
			}
		}
		
		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate
		{
			get
			{
				return _toModifiedDate;
			}
		}
		
		[XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter
		{
			get
			{
				return _ornameFilter;
			}
		}
		
		internal void ToXml(XmlNode parent)
		{
			if (_activeStatus != null && _activeStatus.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("ActiveStatus");
				string tempString = _activeStatus.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			// The From and To dates are checked independently, so either bound can be written
			// without the other.
			if (_fromModifiedDate != null && _fromModifiedDate.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("FromModifiedDate");
				string tempString = _fromModifiedDate.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_toModifiedDate != null && _toModifiedDate.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("ToModifiedDate");
				string tempString = _toModifiedDate.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			// There is no wrapper element: the name filter's output sits beside ActiveStatus and
			// the date elements.
			if (null != _ornameFilter)
			{
				_ornameFilter.ToXml(parent);
			}
		}
		
		internal static InventorySiteFilter FromXml(XmlNode node)
		{
			InventorySiteFilter result = new InventorySiteFilter(false);
			// The node indexer returns only the first direct child with the given name.
			XmlElement ActiveStatus = node["ActiveStatus"];
			if (ActiveStatus != null)
			{
				result._activeStatus = new QBENActiveStatusType(false);
				result._activeStatus.SetAsString(ActiveStatus.InnerText);
			}
			XmlElement FromModifiedDate = node["FromModifiedDate"];
			if (FromModifiedDate != null)
			{
				result._fromModifiedDate = new QBDateTimeType(false);
				result._fromModifiedDate.SetAsString(FromModifiedDate.InnerText);
			}
			XmlElement ToModifiedDate = node["ToModifiedDate"];
			if (ToModifiedDate != null)
			{
				result._toModifiedDate = new QBDateTimeType(false);
				result._toModifiedDate.SetAsString(ToModifiedDate.InnerText);
			}
			// Assigned without a presence check, and parsed from this same node rather than from
			// an ORNameFilter child element.
			result._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			return result;
		}
		#endregion
	}
}
