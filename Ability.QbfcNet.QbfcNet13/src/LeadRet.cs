/*
 * Maps one record, with ID, timestamps, edit sequence, full name, status, company name, main phone
 * and three lists of nested records, between an object and XML child elements. FromXml builds an
 * instance from a node and fills a field only when its element is present. The getters hand those
 * fields out through their interfaces. ToXml writes the set fields back under a parent element.
 * Nested entries in the three lists are read and written by their own FromXml and ToXml, so one
 * call converts a whole subtree.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// After FromXml, any field, the lists included, may be null when its element was absent, so
	/// callers of the getters must handle null.
	/// </summary>
	public class LeadRet : ILeadRet, IQBBase
	{
		#region Private Member Variables

		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _fullName;
		private QBENStatusType _status;
		private QBStringType _companyName;
		private QBStringType _mainPhone;
		private AdditionalContactRefList _additionalContactRefList;
		private LocationsRetList _locationsRetList;
		private LeadContactsRetList _leadContactsRetList;

		/// <summary>
		/// Built once per instance from typeof(LeadRet) and returned as is by Type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(LeadRet));

		#endregion

		#region Constructors

		/// <summary>
		/// With init false nothing is created and every field stays null; FromXml depends on that
		/// so that a missing element keeps its field null. With init true all eight scalar fields
		/// and the three lists are created, each constructed with true in turn.
		/// </summary>
		internal LeadRet(bool init)
		{
			if (!init) return;

			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_fullName = new QBStringType(true);
			_status = new QBENStatusType(true);
			_companyName = new QBStringType(true);
			_mainPhone = new QBStringType(true);
			_additionalContactRefList = new AdditionalContactRefList(true);
			_locationsRetList = new LocationsRetList(true);
			_leadContactsRetList = new LeadContactsRetList(true);
		}

		#endregion

		#region ILeadRet Interface

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("ListID")] 
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		[XmlElement("TimeCreated")] 
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}

		[XmlElement("TimeModified")] 
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}

		[XmlElement("EditSequence")] 
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[XmlElement("FullName")] 
		public IQBStringType FullName
		{
			get { return _fullName; }
		}

		[XmlElement("Status")] 
		public IQBENStatusType Status
		{
			get { return _status; }
		}

		[XmlElement("CompanyName")] 
		public IQBStringType CompanyName
		{
			get { return _companyName; }
		}

		[XmlElement("MainPhone")] 
		public IQBStringType MainPhone
		{
			get { return _mainPhone; }
		}

		/// <summary>
		/// Returns null rather than an empty list when FromXml found no AdditionalContactRef
		/// children; LocationsRetList and LeadContactsRetList behave the same way.
		/// </summary>
		[XmlElement("AdditionalContactRef")] 
		public IAdditionalContactRefList AdditionalContactRefList
		{
			get { return _additionalContactRefList; }
		}

		[XmlElement("LocationsRet")] 
		public ILocationsRetList LocationsRetList
		{
			get { return _locationsRetList; }
		}

		[XmlElement("LeadContactsRet")] 
		public ILeadContactsRetList LeadContactsRetList
		{
			get { return _leadContactsRetList; }
		}

		#endregion

		#region Serialize/DeSerialize

		/// <summary>
		/// Appends one child element per set field to parent, in the order the fields are declared
		/// here, then one element per list entry. A field left null by FromXml is skipped. The list
		/// fields are null-checked because FromXml leaves a list null when the response had none of
		/// its elements.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// For a field that exists, IsSet decides whether any element is written; if
			// ToXmlString then returns null, the element is still appended, only empty. Every
			// scalar block below follows this pattern.
			if (_listID != null && _listID.IsSet())
			{
				// parent must be a node inside a document: an XmlDocument's own OwnerDocument is
				// null, so passing the document itself makes this line throw.
				XmlElement ListIDXmlElem = parent.OwnerDocument.CreateElement("ListID");
				String ListIDInnerText = _listID.ToXmlString();
				if (ListIDInnerText != null) ListIDXmlElem.InnerText = ListIDInnerText;
				parent.AppendChild(ListIDXmlElem);
			}

			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement TimeCreatedXmlElem = parent.OwnerDocument.CreateElement("TimeCreated");
				String TimeCreatedInnerText = _timeCreated.ToXmlString();
				if (TimeCreatedInnerText != null) TimeCreatedXmlElem.InnerText = TimeCreatedInnerText;
				parent.AppendChild(TimeCreatedXmlElem);
			}

			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement TimeModifiedXmlElem = parent.OwnerDocument.CreateElement("TimeModified");
				String TimeModifiedInnerText = _timeModified.ToXmlString();
				if (TimeModifiedInnerText != null) TimeModifiedXmlElem.InnerText = TimeModifiedInnerText;
				parent.AppendChild(TimeModifiedXmlElem);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement EditSequenceXmlElem = parent.OwnerDocument.CreateElement("EditSequence");
				String EditSequenceInnerText = _editSequence.ToXmlString();
				if (EditSequenceInnerText != null) EditSequenceXmlElem.InnerText = EditSequenceInnerText;
				parent.AppendChild(EditSequenceXmlElem);
			}

			if (_fullName != null && _fullName.IsSet())
			{
				XmlElement FullNameXmlElem = parent.OwnerDocument.CreateElement("FullName");
				String FullNameInnerText = _fullName.ToXmlString();
				if (FullNameInnerText != null) FullNameXmlElem.InnerText = FullNameInnerText;
				parent.AppendChild(FullNameXmlElem);
			}

			if (_status != null && _status.IsSet())
			{
				XmlElement StatusXmlElem = parent.OwnerDocument.CreateElement("Status");
				String StatusInnerText = _status.ToXmlString();
				if (StatusInnerText != null) StatusXmlElem.InnerText = StatusInnerText;
				parent.AppendChild(StatusXmlElem);
			}

			if (_companyName != null && _companyName.IsSet())
			{
				XmlElement CompanyNameXmlElem = parent.OwnerDocument.CreateElement("CompanyName");
				String CompanyNameInnerText = _companyName.ToXmlString();
				if (CompanyNameInnerText != null) CompanyNameXmlElem.InnerText = CompanyNameInnerText;
				parent.AppendChild(CompanyNameXmlElem);
			}

			if (_mainPhone != null && _mainPhone.IsSet())
			{
				XmlElement MainPhoneXmlElem = parent.OwnerDocument.CreateElement("MainPhone");
				String MainPhoneInnerText = _mainPhone.ToXmlString();
				if (MainPhoneInnerText != null) MainPhoneXmlElem.InnerText = MainPhoneInnerText;
				parent.AppendChild(MainPhoneXmlElem);
			}

			AdditionalContactRefList AdditionalContactRefListVal = _additionalContactRefList;
			if (AdditionalContactRefListVal != null)
			{
				foreach (AdditionalContactRef curAdditionalContactRef in AdditionalContactRefListVal)
				{
					XmlElement AdditionalContactRefXmlElem = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					// The element is attached to parent first and then filled by the entry's
					// ToXml, which adds the entry's own children inside it.
					parent.AppendChild(AdditionalContactRefXmlElem);
					curAdditionalContactRef.ToXml(AdditionalContactRefXmlElem);
				}
			}

			LocationsRetList LocationsRetListVal = _locationsRetList;
			if (LocationsRetListVal != null)
			{
				// Entries come out in list order and after all scalar elements, whatever their
				// position in the input; two LocationsRet children read by FromXml become two
				// LocationsRet elements here, in their original order.
				foreach (LocationsRet curLocationsRet in LocationsRetListVal)
				{
					XmlElement LocationsRetXmlElem = parent.OwnerDocument.CreateElement("LocationsRet");
					parent.AppendChild(LocationsRetXmlElem);
					curLocationsRet.ToXml(LocationsRetXmlElem);
				}
			}

			LeadContactsRetList LeadContactsRetListVal = _leadContactsRetList;
			if (LeadContactsRetListVal != null)
			{
				foreach (LeadContactsRet curLeadContactsRet in LeadContactsRetListVal)
				{
					XmlElement LeadContactsRetXmlElem = parent.OwnerDocument.CreateElement("LeadContactsRet");
					parent.AppendChild(LeadContactsRetXmlElem);
					curLeadContactsRet.ToXml(LeadContactsRetXmlElem);
				}
			}
		}

		/// <summary>
		/// The indexer lookups return only the first child element with each exact name, so a
		/// repeated scalar element after the first is ignored.
		/// </summary>
		internal static LeadRet FromXml(XmlNode node)
		{
			LeadRet obj = new LeadRet(false);
			XmlElement ListIDNode = node["ListID"];
			XmlElement TimeCreatedNode = node["TimeCreated"];
			XmlElement TimeModifiedNode = node["TimeModified"];
			XmlElement EditSequenceNode = node["EditSequence"];
			XmlElement FullNameNode = node["FullName"];
			XmlElement StatusNode = node["Status"];
			XmlElement CompanyNameNode = node["CompanyName"];
			XmlElement MainPhoneNode = node["MainPhone"];
			// SelectNodes with a bare name is a relative XPath child step, so it collects every
			// direct child with that name in document order, but not deeper descendants.
			XmlNodeList AdditionalContactRefMultiNodes = node.SelectNodes("AdditionalContactRef");
			XmlNodeList LocationsRetMultiNodes = node.SelectNodes("LocationsRet");
			XmlNodeList LeadContactsRetMultiNodes = node.SelectNodes("LeadContactsRet");

			if (ListIDNode != null)
			{
				obj._listID = new QBIDType(false);
				// InnerText is passed as is, which gives an empty string for an empty element;
				// parsing the text is left to the value type's SetAsString. The other scalar
				// fields are read the same way.
				obj._listID.SetAsString(ListIDNode.InnerText);
			}

			if (TimeCreatedNode != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(TimeCreatedNode.InnerText);
			}

			if (TimeModifiedNode != null)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(TimeModifiedNode.InnerText);
			}

			if (EditSequenceNode != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(EditSequenceNode.InnerText);
			}

			if (FullNameNode != null)
			{
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(FullNameNode.InnerText);
			}

			if (StatusNode != null)
			{
				obj._status = new QBENStatusType(false);
				obj._status.SetAsString(StatusNode.InnerText);
			}

			if (CompanyNameNode != null)
			{
				obj._companyName = new QBStringType(false);
				obj._companyName.SetAsString(CompanyNameNode.InnerText);
			}

			if (MainPhoneNode != null)
			{
				obj._mainPhone = new QBStringType(false);
				obj._mainPhone.SetAsString(MainPhoneNode.InnerText);
			}

			if (AdditionalContactRefMultiNodes != null && AdditionalContactRefMultiNodes.Count > 0)
			{
				obj._additionalContactRefList = new AdditionalContactRefList(false);
				foreach (XmlNode AdditionalContactRefNode in AdditionalContactRefMultiNodes)
				{
					// Each child is parsed by AdditionalContactRef.FromXml and appended in
					// document order; three AdditionalContactRef children give a three-entry list.
					obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(AdditionalContactRefNode));
				}
			}

			if (LocationsRetMultiNodes != null && LocationsRetMultiNodes.Count > 0)
			{
				obj._locationsRetList = new LocationsRetList(false);
				foreach (XmlNode LocationsRetNode in LocationsRetMultiNodes)
				{
					obj._locationsRetList.Add(LocationsRet.FromXml(LocationsRetNode));
				}
			}

			if (LeadContactsRetMultiNodes != null && LeadContactsRetMultiNodes.Count > 0)
			{
				obj._leadContactsRetList = new LeadContactsRetList(false);
				foreach (XmlNode LeadContactsRetNode in LeadContactsRetMultiNodes)
				{
					obj._leadContactsRetList.Add(LeadContactsRet.FromXml(LeadContactsRetNode));
				}
			}

			// The instance is returned even if node had none of the expected children; every field
			// is then null and ToXml on it writes nothing.
			return obj;
		}

		#endregion
	}
}
