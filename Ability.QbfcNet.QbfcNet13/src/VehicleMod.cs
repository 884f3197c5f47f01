/*
 * Describes a change to a vehicle record and converts it to and from XML child elements. It
 * carries ListID, EditSequence, Name, IsActive, Desc and a list of IncludeRetElement names. An
 * instance built with init true holds unset wrapper objects, and ToXml writes each one only once
 * its IsSet reports a value. An instance built by FromXml holds wrappers only for the elements
 * present in the source node; absent ones stay null and are skipped. Scalar values pass through
 * each wrapper's SetAsString on read and ToXmlString on write.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class VehicleMod : IVehicleMod
	{
		private QBIDType _listID;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBStringType _desc;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType (typeof(VehicleMod));

		/// <summary>
		/// With init true every wrapper is created unset, so callers can assign through the getters
		/// without null checks. With false all stay null for FromXml to fill selectively.
		/// </summary>
		internal VehicleMod (bool init)
		{
			if (!init)
				return;

			QBIDType listid = new QBIDType (true);
			_listID = listid;
			QBStringType editsequence = new QBStringType (true);
			_editSequence = editsequence;
			QBStringType name = new QBStringType (true);
			_name = name;
			QBBoolType isactive = new QBBoolType (true);
			_isActive = isactive;
			QBStringType desc = new QBStringType (true);
			_desc = desc;
			BSTRList includeretelementlist = new BSTRList (true);
			_includeRetElementList = includeretelementlist;
		}

		#region IQBBase Members
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion

		/// <summary>
		/// The getters return the stored wrapper, which is null after FromXml when its element was
		/// missing from the source.
		/// </summary>
		[XmlElement("ListID")]
		public IQBIDType ListID
		{
			get {
				return  _listID;
			}
		}
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get {
				return  _editSequence;
			}
		}
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get {
				return  _name;
			}
		}
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get {
				return  _isActive;
			}
		}
		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get {
				return  _desc;
			}
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get {
				return  _includeRetElementList;
			}
		}

		#region XML Methods
		/// <summary>
		/// Emits the set fields as child elements of parent in the fixed order ListID,
		/// EditSequence, Name, IsActive, Desc, followed by the IncludeRetElement entries.
		/// </summary>
		internal void ToXml (XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_listID != null && _listID.IsSet())
			{
				XmlElement _listid = parent.OwnerDocument.CreateElement ("ListID");
				string listidstr = _listID.ToXmlString();
				// When ToXmlString returns null the element is still appended, just with no text,
				// giving for example an empty ListID element.
				if (listidstr != null)
					_listid.InnerText = listidstr;
				parent.AppendChild(_listid);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement _editsequence = parent.OwnerDocument.CreateElement ("EditSequence");
				string editsequencestr = _editSequence.ToXmlString();
				if (editsequencestr != null)
					_editsequence.InnerText = editsequencestr;
				parent.AppendChild(_editsequence);
			}
			if (_name != null && _name.IsSet())
			{
				XmlElement _nameelement = parent.OwnerDocument.CreateElement ("Name");
				string namestr = _name.ToXmlString();
				if (namestr != null)
					_nameelement.InnerText = namestr;
				parent.AppendChild(_nameelement);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement _isactive = parent.OwnerDocument.CreateElement ("IsActive");
				string isactivestr = _isActive.ToXmlString();
				if (isactivestr != null)
					_isactive.InnerText = isactivestr;
				parent.AppendChild(_isactive);
			}
			if (_desc != null && _desc.IsSet())
			{
				XmlElement _descelement = parent.OwnerDocument.CreateElement ("Desc");
				string descstr = _desc.ToXmlString();
				if (descstr != null)
					_descelement.InnerText = descstr;
				parent.AppendChild(_descelement);
			}
			// Each string in the list becomes its own IncludeRetElement element holding that
			// string as a text node. A null or empty list writes none.
			BSTRList includeretelementlist;
			includeretelementlist = _includeRetElementList;
			if (includeretelementlist != null)
			{
				foreach(string includeretelement in includeretelementlist)
				{
					XmlElement _includeretelement = parent.OwnerDocument.CreateElement ("IncludeRetElement");
					parent.ParentNode.AppendChild(_includeretelement);

					_includeretelement.AppendChild (parent.OwnerDocument.CreateTextNode (includeretelement.ToString ()));
					
				}
			}
		}
		/// <summary>
		/// node["Name"] and the similar lookups return the first child element with that name, so a
		/// repeated element contributes only its first occurrence. Its InnerText is handed to the
		/// wrapper's SetAsString.
		/// </summary>
		internal static VehicleMod FromXml (XmlNode node)
		{
			VehicleMod vehiclemod = new VehicleMod (false);

			XmlElement _listid;
			XmlNode _istListID;
			if ((_listid = node["ListID"]) != null)
			{
				// The wrapper is created only when the element is present, so a missing ListID
				// leaves _listID null. The same holds for the other four scalar fields.
				vehiclemod._listID = new QBIDType(false);
				_istListID = _listid as XmlNode;
				vehiclemod._listID.SetAsString (_istListID.InnerText);
			}
			XmlElement _editsequence;
			XmlNode _istEditSequence;
			if ((_editsequence = node["EditSequence"]) != null)
			{
				vehiclemod._editSequence = new QBStringType(false);
				_istEditSequence = _editsequence as XmlNode;
				vehiclemod._editSequence.SetAsString (_istEditSequence.InnerText);
			}
			XmlElement _name;
			XmlNode _istName;
			if ((_name = node["Name"]) != null)
			{
				vehiclemod._name = new QBStringType(false);
				_istName = _name as XmlNode;
				vehiclemod._name.SetAsString (_istName.InnerText);
			}
			XmlElement _isactive;
			XmlNode _istIsActive;
			if ((_isactive = node["IsActive"]) != null)
			{
				vehiclemod._isActive = new QBBoolType(false);
				_istIsActive = _isactive as XmlNode;
				vehiclemod._isActive.SetAsString (_istIsActive.InnerText);
			}
			XmlElement _desc;
			XmlNode _istDesc;
			if ((_desc = node["Desc"]) != null)
			{
				vehiclemod._desc = new QBStringType(false);
				_istDesc = _desc as XmlNode;
				vehiclemod._desc.SetAsString (_istDesc.InnerText);
			}
			// Every IncludeRetElement child is kept, in document order. With none, the list stays
			// null rather than empty.
			XmlNodeList _includeretelementList = node.SelectNodes("IncludeRetElement");
			if (_includeretelementList != null && _includeretelementList.Count > 0) {
				vehiclemod._includeRetElementList = new BSTRList (false);
				foreach (XmlNode _node in _includeretelementList) {
					vehiclemod._includeRetElementList.Add (_node.InnerText);
				}
			}
			return vehiclemod;
		}
		#endregion
	}
}
