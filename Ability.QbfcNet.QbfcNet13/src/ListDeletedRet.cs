/*
 * Records a deleted list entry, with its deletion kind, ID, creation and deletion times and full
 * name, and converts it to and from XML child elements. FromXml starts from an empty instance and
 * fills a field only when its element is present. The getters return those fields, null included.
 * ToXml writes the set fields back under a parent in a fixed order. There are no nested records,
 * so each conversion is a single flat pass.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ListDeletedRet : IListDeletedRet, IQBBase
	{
		#region Private Member Variables

		private QBENListDelTypeType _listDelType;
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeDeleted;
		private QBStringType _fullName;
		private ObjectType _type = new ObjectType(typeof(ListDeletedRet));

		#endregion

		#region Constructors

		/// <summary>
		/// With init false, which FromXml uses, all five fields stay null; with init true each of
		/// them is created.
		/// </summary>
		internal ListDeletedRet(bool init)
		{
			if (!init) return;

			_listDelType = new QBENListDelTypeType(true);
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeDeleted = new QBDateTimeType(true);
			_fullName = new QBStringType(true);
		}

		#endregion

		#region IListDeletedRet Interface

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("ListDelType")] 
		public IQBENListDelTypeType ListDelType
		{
			get { return _listDelType; }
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

		[XmlElement("TimeDeleted")] 
		public IQBDateTimeType TimeDeleted
		{
			get { return _timeDeleted; }
		}

		[XmlElement("FullName")] 
		public IQBStringType FullName
		{
			get { return _fullName; }
		}

		#endregion

		#region Serialize/DeSerialize

		/// <summary>
		/// Element order is fixed by the statement order here: ListDelType, ListID, TimeCreated,
		/// TimeDeleted, FullName. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Each block writes an element only for a non-null field whose IsSet is true; a null
			// result from ToXmlString still leaves an empty element appended. parent must be a
			// node within a document, because an XmlDocument's own OwnerDocument is null and the
			// CreateElement call would then throw.
			if (_listDelType != null && _listDelType.IsSet())
			{
				XmlElement ListDelTypeXmlElem = parent.OwnerDocument.CreateElement("ListDelType");
				String ListDelTypeInnerText = _listDelType.ToXmlString();
				if (ListDelTypeInnerText != null) ListDelTypeXmlElem.InnerText = ListDelTypeInnerText;
				parent.AppendChild(ListDelTypeXmlElem);
			}

			if (_listID != null && _listID.IsSet())
			{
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

			if (_timeDeleted != null && _timeDeleted.IsSet())
			{
				XmlElement TimeDeletedXmlElem = parent.OwnerDocument.CreateElement("TimeDeleted");
				String TimeDeletedInnerText = _timeDeleted.ToXmlString();
				if (TimeDeletedInnerText != null) TimeDeletedXmlElem.InnerText = TimeDeletedInnerText;
				parent.AppendChild(TimeDeletedXmlElem);
			}

			if (_fullName != null && _fullName.IsSet())
			{
				XmlElement FullNameXmlElem = parent.OwnerDocument.CreateElement("FullName");
				String FullNameInnerText = _fullName.ToXmlString();
				if (FullNameInnerText != null) FullNameXmlElem.InnerText = FullNameInnerText;
				parent.AppendChild(FullNameXmlElem);
			}
		}

		/// <summary>
		/// Each lookup takes only the first child element with that exact name; other children of
		/// node, and later duplicates, are ignored. For instance, a node holding only ListDelType
		/// and TimeDeleted yields an instance whose other three getters return null, and ToXml on
		/// it writes just those two elements, ListDelType first.
		/// </summary>
		internal static ListDeletedRet FromXml(XmlNode node)
		{
			ListDeletedRet obj = new ListDeletedRet(false);
			XmlElement ListDelTypeNode = node["ListDelType"];
			XmlElement ListIDNode = node["ListID"];
			XmlElement TimeCreatedNode = node["TimeCreated"];
			XmlElement TimeDeletedNode = node["TimeDeleted"];
			XmlElement FullNameNode = node["FullName"];

			if (ListDelTypeNode != null)
			{
				obj._listDelType = new QBENListDelTypeType(false);
				// The text is passed as InnerText, so an empty element gives SetAsString an empty
				// string; parsing and validation belong to the value type.
				obj._listDelType.SetAsString(ListDelTypeNode.InnerText);
			}

			if (ListIDNode != null)
			{
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(ListIDNode.InnerText);
			}

			if (TimeCreatedNode != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(TimeCreatedNode.InnerText);
			}

			if (TimeDeletedNode != null)
			{
				obj._timeDeleted = new QBDateTimeType(false);
				obj._timeDeleted.SetAsString(TimeDeletedNode.InnerText);
			}

			if (FullNameNode != null)
			{
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(FullNameNode.InnerText);
			}

			return obj;
		}

		#endregion
	}
}
