/*
 * Holds an employee's vacation-hour settings (hours available, accrued, maximum and used, accrual
 * period, a yearly-reset flag and an accrual start date) and converts them to and from XML child
 * elements. FromXml fills only the fields whose elements are present, each through a new wrapper
 * and SetAsString. ToXml writes them back in one fixed order and leaves out any that are null or
 * unset. With init true, all seven fields begin as empty wrappers reachable through the interface
 * properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VacationHours : IVacationHours, IQBBase
	{
		// Member variable declarations
		private QBTimeIntervalType _hoursAvailable;
		private QBENAccrualPeriodType _accrualPeriod;
		private QBTimeIntervalType _hoursAccrued;
		private QBTimeIntervalType _maximumHours;
		private QBBoolType _isResettingHoursEachNewYear;
		private QBTimeIntervalType _hoursUsed;
		private QBDateType _accrualStartDate;
		private ObjectType _type = new ObjectType(typeof(VacationHours));

		// Constructor
		internal VacationHours(bool init)
		{
			// The non-init path leaves all seven fields null so FromXml can tell an absent element
			// from one that is present.
			if (!init)
			{
				return;
			}

			_hoursAvailable = new QBTimeIntervalType(true);
			_accrualPeriod = new QBENAccrualPeriodType(true);
			_hoursAccrued = new QBTimeIntervalType(true);
			_maximumHours = new QBTimeIntervalType(true);
			_isResettingHoursEachNewYear = new QBBoolType(true);
			_hoursUsed = new QBTimeIntervalType(true);
			_accrualStartDate = new QBDateType(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("HoursAvailable")]
		public IQBTimeIntervalType HoursAvailable { get { return _hoursAvailable; } }

		[XmlElement("AccrualPeriod")]
		public IQBENAccrualPeriodType AccrualPeriod { get { return _accrualPeriod; } }

		[XmlElement("HoursAccrued")]
		public IQBTimeIntervalType HoursAccrued { get { return _hoursAccrued; } }

		[XmlElement("MaximumHours")]
		public IQBTimeIntervalType MaximumHours { get { return _maximumHours; } }

		[XmlElement("IsResettingHoursEachNewYear")]
		public IQBBoolType IsResettingHoursEachNewYear { get { return _isResettingHoursEachNewYear; } }

		[XmlElement("HoursUsed")]
		public IQBTimeIntervalType HoursUsed { get { return _hoursUsed; } }

		[XmlElement("AccrualStartDate")]
		public IQBDateType AccrualStartDate { get { return _accrualStartDate; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// Output order is HoursAvailable, AccrualPeriod, HoursAccrued, MaximumHours,
			// IsResettingHoursEachNewYear, HoursUsed, AccrualStartDate. It does not depend on the
			// order in which the fields were set.
			if (_hoursAvailable != null && _hoursAvailable.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("HoursAvailable");
				string outString = _hoursAvailable.ToXmlString();
				// A null string still yields an empty element rather than dropping it, because the
				// append below runs either way.
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_accrualPeriod != null && _accrualPeriod.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("AccrualPeriod");
				string outString = _accrualPeriod.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_hoursAccrued != null && _hoursAccrued.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("HoursAccrued");
				string outString = _hoursAccrued.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_maximumHours != null && _maximumHours.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("MaximumHours");
				string outString = _maximumHours.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			// The boolean flag follows the same rule: it is written only after it has been set, so
			// an unset flag is omitted rather than written as false.
			if (_isResettingHoursEachNewYear != null && _isResettingHoursEachNewYear.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("IsResettingHoursEachNewYear");
				string outString = _isResettingHoursEachNewYear.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_hoursUsed != null && _hoursUsed.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("HoursUsed");
				string outString = _hoursUsed.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_accrualStartDate != null && _accrualStartDate.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("AccrualStartDate");
				string outString = _accrualStartDate.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}

		}

		// FromXml method
		internal static VacationHours FromXml(XmlNode node)
		{
			// Starts with every field null, so only elements present in the node become values.
			VacationHours obj = new VacationHours(false);
			// Takes the first child element with this name. If there are several, the later ones
			// are ignored.
			XmlNode subnode1 = node["HoursAvailable"];
			if (subnode1 != null)
			{
				obj._hoursAvailable = new QBTimeIntervalType(false);
				obj._hoursAvailable.SetAsString(subnode1.InnerText);
			}
			XmlNode subnode2 = node["AccrualPeriod"];
			if (subnode2 != null)
			{
				obj._accrualPeriod = new QBENAccrualPeriodType(false);
				obj._accrualPeriod.SetAsString(subnode2.InnerText);
			}
			XmlNode subnode3 = node["HoursAccrued"];
			if (subnode3 != null)
			{
				obj._hoursAccrued = new QBTimeIntervalType(false);
				obj._hoursAccrued.SetAsString(subnode3.InnerText);
			}
			XmlNode subnode4 = node["MaximumHours"];
			if (subnode4 != null)
			{
				obj._maximumHours = new QBTimeIntervalType(false);
				obj._maximumHours.SetAsString(subnode4.InnerText);
			}
			XmlNode subnode5 = node["IsResettingHoursEachNewYear"];
			if (subnode5 != null)
			{
				obj._isResettingHoursEachNewYear = new QBBoolType(false);
				obj._isResettingHoursEachNewYear.SetAsString(subnode5.InnerText);
			}
			XmlNode subnode6 = node["HoursUsed"];
			if (subnode6 != null)
			{
				obj._hoursUsed = new QBTimeIntervalType(false);
				obj._hoursUsed.SetAsString(subnode6.InnerText);
			}
			XmlNode subnode7 = node["AccrualStartDate"];
			if (subnode7 != null)
			{
				obj._accrualStartDate = new QBDateType(false);
				obj._accrualStartDate.SetAsString(subnode7.InnerText);
			}


			// For a node that has only HoursUsed and AccrualStartDate, the other five fields
			// remain null and ToXml will emit just those two elements.
			return obj;
		}

	}

}
