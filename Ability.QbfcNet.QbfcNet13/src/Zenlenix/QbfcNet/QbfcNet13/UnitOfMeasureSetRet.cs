/*
 * Represents a unit-of-measure set as seven scalar values, an optional base unit and two lists of
 * related and default units, and converts it to and from XML. FromXml fills a field only when its
 * element exists. Repeated RelatedUnit and DefaultUnit elements are collected into lists, and each
 * list is created only when at least one such element is found. ToXml writes the scalars first and
 * then the base unit, related units and default units, in that order. Each nested object writes
 * its own children into an element created here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class UnitOfMeasureSetRet : IUnitOfMeasureSetRet, IQBBase
	{
		// Member variable declarations
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBENUnitOfMeasureTypeType _unitOfMeasureType;
		private BaseUnit _baseUnit;
		private RelatedUnitList _relatedUnitList;
		private DefaultUnitList _defaultUnitList;
		private ObjectType _type = new ObjectType(typeof(UnitOfMeasureSetRet));

		// Constructor
		internal UnitOfMeasureSetRet(bool init)
		{
			// With init false, every field, including the three nested objects, stays null until
			// FromXml assigns it.
			if (!init)
			{
				return;
			}

			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_unitOfMeasureType = new QBENUnitOfMeasureTypeType(true);
			_baseUnit = new BaseUnit(true);
			_relatedUnitList = new RelatedUnitList(true);
			_defaultUnitList = new DefaultUnitList(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; } }

		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified { get { return _timeModified; } }

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }

		[XmlElement("Name")]
		public IQBStringType Name { get { return _name; } }

		[XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }

		[XmlElement("UnitOfMeasureType")]
		public IQBENUnitOfMeasureTypeType UnitOfMeasureType { get { return _unitOfMeasureType; } }

		[XmlElement("BaseUnit")]
		public IBaseUnit BaseUnit { get { return _baseUnit; } }

		[XmlElement("RelatedUnit")]
		public IRelatedUnitList RelatedUnitList { get { return _relatedUnitList; } }

		[XmlElement("DefaultUnit")]
		public IDefaultUnitList DefaultUnitList { get { return _defaultUnitList; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// Each scalar is written only when its wrapper exists and reports IsSet, so a freshly
			// initialised but untouched set writes none of these seven elements.
			if (_listID != null && _listID.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("ListID");
				string outString = _listID.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TimeCreated");
				string outString = _timeCreated.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TimeModified");
				string outString = _timeModified.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("EditSequence");
				string outString = _editSequence.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_name != null && _name.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("Name");
				string outString = _name.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("IsActive");
				string outString = _isActive.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_unitOfMeasureType != null && _unitOfMeasureType.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("UnitOfMeasureType");
				string outString = _unitOfMeasureType.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			// The base unit writes into a detached element first, and that element is attached
			// only if it received children, so an empty base unit leaves no trace in the output.
			if (_baseUnit != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("BaseUnit");
				_baseUnit.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
			// Each list item gets its own repeated element named after the single item, not the
			// list. Three related units produce three sibling RelatedUnit elements.
			if (_relatedUnitList != null)
			{
				foreach (RelatedUnit child in _relatedUnitList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("RelatedUnit");
					// The element is attached before the child fills it, so it is appended even
					// when the child writes nothing into it.
					parent.AppendChild(element);
					child.ToXml(element);

				}
			}
			if (_defaultUnitList != null)
			{
				foreach (DefaultUnit child in _defaultUnitList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("DefaultUnit");
					parent.AppendChild(element);
					child.ToXml(element);

				}
			}

		}

		// FromXml method
		internal static UnitOfMeasureSetRet FromXml(XmlNode node)
		{
			// Every field begins null. Scalars and the base unit are read from the first matching
			// child, and the two lists from all matching children.
			UnitOfMeasureSetRet obj = new UnitOfMeasureSetRet(false);
			XmlNode subnode1 = node["ListID"];
			if (subnode1 != null)
			{
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(subnode1.InnerText);
			}
			XmlNode subnode2 = node["TimeCreated"];
			if (subnode2 != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(subnode2.InnerText);
			}
			XmlNode subnode3 = node["TimeModified"];
			if (subnode3 != null)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(subnode3.InnerText);
			}
			XmlNode subnode4 = node["EditSequence"];
			if (subnode4 != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(subnode4.InnerText);
			}
			XmlNode subnode5 = node["Name"];
			if (subnode5 != null)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(subnode5.InnerText);
			}
			XmlNode subnode6 = node["IsActive"];
			if (subnode6 != null)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(subnode6.InnerText);
			}
			XmlNode subnode7 = node["UnitOfMeasureType"];
			if (subnode7 != null)
			{
				obj._unitOfMeasureType = new QBENUnitOfMeasureTypeType(false);
				obj._unitOfMeasureType.SetAsString(subnode7.InnerText);
			}
			// The base unit's parser receives the BaseUnit element itself, so it reads that
			// element's children.
			XmlNode subnode8 = node["BaseUnit"];
			if (subnode8 != null)
			{
				obj._baseUnit = Ability.QbfcNet.QbfcNet13.BaseUnit.FromXml(subnode8);
			}
			// A relative name selects only direct children with that name, in document order, so
			// list order follows element order in the XML.
			XmlNodeList nodelist8 = node.SelectNodes("RelatedUnit");
			// When there are no RelatedUnit children the list stays null rather than empty, and
			// ToXml then skips it entirely.
			if ((nodelist8 != null) && (nodelist8.Count > 0))
			{
				obj._relatedUnitList = new RelatedUnitList(false);
				foreach (XmlNode subnode in nodelist8)
				{
					obj._relatedUnitList.Add(RelatedUnit.FromXml(subnode));
				}
			}
			// Works the same way as the related units: zero DefaultUnit children leave the list
			// null.
			XmlNodeList nodelist9 = node.SelectNodes("DefaultUnit");
			if ((nodelist9 != null) && (nodelist9.Count > 0))
			{
				obj._defaultUnitList = new DefaultUnitList(false);
				foreach (XmlNode subnode in nodelist9)
				{
					obj._defaultUnitList.Add(DefaultUnit.FromXml(subnode));
				}
			}


			return obj;
		}

	}

}
