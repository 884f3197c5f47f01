/*
 * Holds the fields of a lead modification and converts them to and from XML. An instance made with
 * init true starts with empty value wrappers and lists, which callers fill through the read-only
 * interface getters. FromXml instead starts from an instance whose fields are all null and creates
 * only those whose elements are present. ToXml then skips both null fields and wrappers whose
 * IsSet is false, so a parsed instance writes back only what it read and a fresh instance writes
 * only what callers set.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Every member is get-only; values change through the returned wrapper and list objects, not
	/// by replacing them.
	/// </summary>
	public interface ILeadMod : IQBBase
	{
		IQBIDType ListID{get;}
		IQBStringType EditSequence{get;}
		IQBStringType FullName{get;}
		IQBENStatusType Status{get;}
		IQBStringType CompanyName{get;}
		IQBStringType MainPhone{get;}
		IAdditionalContactRefList AdditionalContactRefList{ get;}
		ILocationsModList LocationsModList{ get;}
		ILeadContactsModList LeadContactsModList{ get;}
		IBSTRList IncludeRetElementList{ get;}
	}
	public class LeadMod : ILeadMod
	{
		/// <summary>
		/// Each field is either null (absent after FromXml) or a wrapper whose IsSet decides
		/// whether ToXml emits it.
		/// </summary>
		private QBIDType _listID;
		private QBStringType _editSequence;
		private QBStringType _fullName;
		private QBENStatusType _status;
		private QBStringType _companyName;
		private QBStringType _mainPhone;
		private AdditionalContactRefList _additionalContactRefList;
		private LocationsModList _locationsModList;
		private LeadContactsModList _leadContactsModList;
		private BSTRList _includeRetElementList;
		#region Implementation

		/// <summary>
		/// With init false every field stays null; FromXml uses that form and then fills in just
		/// the elements it finds.
		/// </summary>
		internal LeadMod(bool init)
		{
			if (!init) { return; }
			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_fullName = new QBStringType(true);
			_status = new QBENStatusType(true);
			_companyName = new QBStringType(true);
			_mainPhone = new QBStringType(true);
			_additionalContactRefList = new AdditionalContactRefList(true);
			_locationsModList = new LocationsModList(true);
			_leadContactsModList = new LeadContactsModList(true);
			_includeRetElementList = new BSTRList(true);
		}
		#endregion

		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(LeadMod));
		public IObjectType Type{get {return _type;}}

		#endregion

		#region ILeadMod Interface

		/// <summary>
		/// These XmlElement names match the ones ToXml and FromXml use by hand; the getters return
		/// the live wrapper, or null for a part missing from parsed XML.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID{ get {return _listID;}}

		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence{ get {return _editSequence;}}

		[System.Xml.Serialization.XmlElement("FullName")]
		public IQBStringType FullName{ get {return _fullName;}}

		[System.Xml.Serialization.XmlElement("Status")]
		public IQBENStatusType Status{ get {return _status;}}

		[System.Xml.Serialization.XmlElement("CompanyName")]
		public IQBStringType CompanyName{ get {return _companyName;}}

		[System.Xml.Serialization.XmlElement("MainPhone")]
		public IQBStringType MainPhone{ get {return _mainPhone;}}

		[System.Xml.Serialization.XmlElement("AdditionalContactRef")]
		public IAdditionalContactRefList AdditionalContactRefList{ get {return _additionalContactRefList;}}

		[System.Xml.Serialization.XmlElement("LocationsMod")]
		public ILocationsModList LocationsModList{ get {return _locationsModList;}}

		[System.Xml.Serialization.XmlElement("LeadContactsMod")]
		public ILeadContactsModList LeadContactsModList{ get {return _leadContactsModList;}}

		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList{ get {return _includeRetElementList;}}

		#endregion

		#region XML Serializer
		/// <summary>
		/// Scalar elements are appended in a fixed order, from ListID through MainPhone, and then
		/// each list's items follow, whatever order callers set them in.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_listID != null && _listID.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("ListID");
				// A set wrapper whose ToXmlString is null still yields an element, just an empty
				// one such as <FullName/>.
				if (_listID.ToXmlString() != null) { node.InnerText = _listID.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_editSequence != null && _editSequence.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("EditSequence");
				if (_editSequence.ToXmlString() != null) { node.InnerText = _editSequence.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_fullName != null && _fullName.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("FullName");
				if (_fullName.ToXmlString() != null) { node.InnerText = _fullName.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_status != null && _status.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("Status");
				if (_status.ToXmlString() != null) { node.InnerText = _status.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_companyName != null && _companyName.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("CompanyName");
				if (_companyName.ToXmlString() != null) { node.InnerText = _companyName.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_mainPhone != null && _mainPhone.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("MainPhone");
				if (_mainPhone.ToXmlString() != null) { node.InnerText = _mainPhone.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			// Each item gets its own AdditionalContactRef element, appended before the item writes
			// into it, so an item that writes nothing still leaves an empty element; an empty list
			// writes none.
			if (_additionalContactRefList != null) 
			{
				foreach (AdditionalContactRef value in _additionalContactRefList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					parent.AppendChild(node);
					value.ToXml(node);
				}
			}
		
			if (_locationsModList != null) 
			{
				foreach (LocationsMod value in _locationsModList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("LocationsMod");
					parent.AppendChild(node);
					value.ToXml(node);
				}
			}
		
			if (_leadContactsModList != null) 
			{
				foreach (LeadContactsMod value in _leadContactsModList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("LeadContactsMod");
					parent.AppendChild(node);
					value.ToXml(node);
				}
			}
		
			if (_includeRetElementList != null) 
			{
				foreach (object value in _includeRetElementList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(node);
					XmlText text = parent.OwnerDocument.CreateTextNode(value.ToString());
					node.AppendChild(text);
				}
			}
		
		}

		/// <summary>
		/// Elements are looked up by name among the direct children, so their order in the input
		/// does not matter; node[...] returns only the first match, so a second ListID child is
		/// ignored.
		/// </summary>
		internal static LeadMod FromXml(XmlNode node) 
		{
			LeadMod obj = new LeadMod(false);
			XmlNode subNode;
		
			subNode = node["ListID"];
			if (subNode != null) 
			{
				obj._listID = new QBIDType(false);
				// The wrapper is created unset and given the element's InnerText, which also
				// concatenates the text of any nested elements.
				obj._listID.SetAsString(subNode.InnerText);
			}
		
			subNode = node["EditSequence"];
			if (subNode != null) 
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(subNode.InnerText);
			}
		
			subNode = node["FullName"];
			if (subNode != null) 
			{
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(subNode.InnerText);
			}
		
			subNode = node["Status"];
			if (subNode != null) 
			{
				obj._status = new QBENStatusType(false);
				obj._status.SetAsString(subNode.InnerText);
			}
		
			subNode = node["CompanyName"];
			if (subNode != null) 
			{
				obj._companyName = new QBStringType(false);
				obj._companyName.SetAsString(subNode.InnerText);
			}
		
			subNode = node["MainPhone"];
			if (subNode != null) 
			{
				obj._mainPhone = new QBStringType(false);
				obj._mainPhone.SetAsString(subNode.InnerText);
			}
		
			XmlNodeList nodeList;
		
			// SelectNodes returns direct children in document order, so items keep their input
			// order; with no matches the list stays null rather than empty.
			nodeList = node.SelectNodes("AdditionalContactRef");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._additionalContactRefList = new AdditionalContactRefList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(subNode2));
				}
			}
		
			nodeList = node.SelectNodes("LocationsMod");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._locationsModList = new LocationsModList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._locationsModList.Add(LocationsMod.FromXml(subNode2));
				}
			}
		
			nodeList = node.SelectNodes("LeadContactsMod");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._leadContactsModList = new LeadContactsModList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._leadContactsModList.Add(LeadContactsMod.FromXml(subNode2));
				}
			}
		
			// IncludeRetElement values are kept as plain strings taken from InnerText.
			nodeList = node.SelectNodes("IncludeRetElement");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._includeRetElementList.Add(subNode2.InnerText);
				}
			}
		
			// Every part not found stays null, so callers reading a parsed instance must check the
			// getters for null.
			return obj;
		}
		#endregion


				
				
	}

}
