/*
 * Maps one item-subtotal record between an XmlNode and a set of typed fields. FromXml builds an
 * instance with every field null, then creates and fills only the fields whose child elements are
 * present. DataExtRet children are parsed by DataExtRet.FromXml into a list. ToXml walks the same
 * fields in a fixed order and appends one child element per field that is non-null and reports
 * IsSet, followed by one DataExtRet element per list entry. The properties only return the stored
 * field objects, so any change goes through those returned objects.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Fields are null unless created by the constructor with init true or by FromXml finding a
    /// matching element, and every serialization step treats null as absent.
    /// </summary>
    public class ItemSubtotalRet : IItemSubtotalRet, IQBBase
    {

        private	QBIDType							_listID;
		private	QBDateTimeType						_timeCreated;
		private	QBDateTimeType						_timeModified;
		private	QBStringType						_editSequence;
		private	QBStringType						_name;
		private	QBStringType						_barCodeValue;
		private	QBBoolType							_isActive;
		private	QBStringType						_itemDesc;
		private	QBENSpecialItemTypeType				_specialItemType;
		private	QBGUIDType							_externalGUID;
		private	DataExtRetList						_dataExtRetList;

		/// <summary>
		/// Each instance gets its own ObjectType built from typeof(ItemSubtotalRet), which Type
		/// returns unchanged.
		/// </summary>
		private	ObjectType							_type = new ObjectType(typeof(ItemSubtotalRet));
		
		/// <summary>
		/// With init true every field gets a fresh value object built with true; with false all
		/// stay null, which FromXml relies on so that elements missing from the input stay missing
		/// on output.
		/// </summary>
		internal ItemSubtotalRet(bool init)
        {
            if (init)
            {
				_listID = new QBIDType(true);
				_timeCreated = new QBDateTimeType(true);
				_timeModified = new QBDateTimeType(true);
				_editSequence = new QBStringType(true);
				_name = new QBStringType(true);
				_barCodeValue = new QBStringType(true);
				_isActive = new QBBoolType(true);
				_itemDesc = new QBStringType(true);
				_specialItemType = new QBENSpecialItemTypeType(true);
				_externalGUID = new QBGUIDType(true);
				_dataExtRetList = new DataExtRetList(true);
			}
        }

		#region Public Properties
		/// <summary>
		/// Each XmlElement name matches the element name that ToXml writes and FromXml reads by
		/// hand for the same field.
		/// </summary>
		[XmlElement("ListID")]
        public	IQBIDType							ListID { get { return _listID; } }
		[XmlElement("TimeCreated")]
        public	IQBDateTimeType						TimeCreated { get { return _timeCreated; } }
		[XmlElement("TimeModified")]
        public	IQBDateTimeType						TimeModified { get { return _timeModified; } }
		[XmlElement("EditSequence")]
        public	IQBStringType						EditSequence { get { return _editSequence; } }
		[XmlElement("Name")]
        public	IQBStringType						Name { get { return _name; } }
		[XmlElement("BarCodeValue")]
        public	IQBStringType						BarCodeValue { get { return _barCodeValue; } }
		[XmlElement("IsActive")]
        public	IQBBoolType							IsActive { get { return _isActive; } }
		[XmlElement("ItemDesc")]
        public	IQBStringType						ItemDesc { get { return _itemDesc; } }
		[XmlElement("SpecialItemType")]
        public	IQBENSpecialItemTypeType			SpecialItemType { get { return _specialItemType; } }
		[XmlElement("ExternalGUID")]
        public	IQBGUIDType							ExternalGUID { get { return _externalGUID; } }
		/// <summary>
		/// The list property uses the singular DataExtRet name because each entry is written and
		/// read as its own repeated DataExtRet element, not as one wrapper element.
		/// </summary>
		[XmlElement("DataExtRet")]
        public	IDataExtRetList						DataExtRetList { get { return _dataExtRetList; } }
		public IObjectType Type { get { return _type; } }
		#endregion

		#region Public Methods
		// ToXml
        internal void ToXml(XmlNode parent)
        {
			// A field is written only when it exists and IsSet returns true, so fields left null
			// by FromXml or never set produce no element at all.
			if (_listID != null && _listID.IsSet()) 
			{
				XmlElement _listIDNode = parent.OwnerDocument.CreateElement("ListID");
				var resultListID = _listID.ToXmlString();
				// If ToXmlString returns null the element is still appended, just with no text, so
				// a set field always yields an element.
				if (resultListID != null)
				{
					_listIDNode.InnerText = resultListID;
				}
				parent.AppendChild(_listIDNode);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) 
			{
				XmlElement _timeCreatedNode = parent.OwnerDocument.CreateElement("TimeCreated");
				var resultTimeCreated = _timeCreated.ToXmlString();
				if (resultTimeCreated != null)
				{
					_timeCreatedNode.InnerText = resultTimeCreated;
				}
				parent.AppendChild(_timeCreatedNode);
			}
			if (_timeModified != null && _timeModified.IsSet()) 
			{
				XmlElement _timeModifiedNode = parent.OwnerDocument.CreateElement("TimeModified");
				var resultTimeModified = _timeModified.ToXmlString();
				if (resultTimeModified != null)
				{
					_timeModifiedNode.InnerText = resultTimeModified;
				}
				parent.AppendChild(_timeModifiedNode);
			}
			if (_editSequence != null && _editSequence.IsSet()) 
			{
				XmlElement _editSequenceNode = parent.OwnerDocument.CreateElement("EditSequence");
				var resultEditSequence = _editSequence.ToXmlString();
				if (resultEditSequence != null)
				{
					_editSequenceNode.InnerText = resultEditSequence;
				}
				parent.AppendChild(_editSequenceNode);
			}
			if (_name != null && _name.IsSet()) 
			{
				XmlElement _nameNode = parent.OwnerDocument.CreateElement("Name");
				var resultName = _name.ToXmlString();
				if (resultName != null)
				{
					_nameNode.InnerText = resultName;
				}
				parent.AppendChild(_nameNode);
			}
			if (_barCodeValue != null && _barCodeValue.IsSet()) 
			{
				XmlElement _barCodeValueNode = parent.OwnerDocument.CreateElement("BarCodeValue");
				var resultBarCodeValue = _barCodeValue.ToXmlString();
				if (resultBarCodeValue != null)
				{
					_barCodeValueNode.InnerText = resultBarCodeValue;
				}
				parent.AppendChild(_barCodeValueNode);
			}
			if (_isActive != null && _isActive.IsSet()) 
			{
				XmlElement _isActiveNode = parent.OwnerDocument.CreateElement("IsActive");
				var resultIsActive = _isActive.ToXmlString();
				if (resultIsActive != null)
				{
					_isActiveNode.InnerText = resultIsActive;
				}
				parent.AppendChild(_isActiveNode);
			}
			if (_itemDesc != null && _itemDesc.IsSet()) 
			{
				XmlElement _itemDescNode = parent.OwnerDocument.CreateElement("ItemDesc");
				var resultItemDesc = _itemDesc.ToXmlString();
				if (resultItemDesc != null)
				{
					_itemDescNode.InnerText = resultItemDesc;
				}
				parent.AppendChild(_itemDescNode);
			}
			if (_specialItemType != null && _specialItemType.IsSet()) 
			{
				XmlElement _specialItemTypeNode = parent.OwnerDocument.CreateElement("SpecialItemType");
				var resultSpecialItemType = _specialItemType.ToXmlString();
				if (resultSpecialItemType != null)
				{
					_specialItemTypeNode.InnerText = resultSpecialItemType;
				}
				parent.AppendChild(_specialItemTypeNode);
			}
			if (_externalGUID != null && _externalGUID.IsSet()) 
			{
				XmlElement _externalGUIDNode = parent.OwnerDocument.CreateElement("ExternalGUID");
				var resultExternalGUID = _externalGUID.ToXmlString();
				if (resultExternalGUID != null)
				{
					_externalGUIDNode.InnerText = resultExternalGUID;
				}
				parent.AppendChild(_externalGUIDNode);
			}
			// Entries are written after all scalar fields, one DataExtRet element per entry in
			// enumeration order; a null list writes nothing.
			DataExtRetList _dataExtRet = _dataExtRetList;
			if(_dataExtRet != null)
			{
				foreach (DataExtRet _nodeWrapper in _dataExtRet)
				{
					XmlElement _dataExtRetNode = parent.OwnerDocument.CreateElement("DataExtRet");
					// The element is attached to parent before DataExtRet.ToXml fills it, so it
					// stays in the output even if that call adds no content.
					parent.AppendChild(_dataExtRetNode);
					_nodeWrapper.ToXml(_dataExtRetNode);
				}
			}
        }
		
		// FromXml
        internal static ItemSubtotalRet FromXml(XmlNode node)
        {
            // Built with init false so every field starts null and only elements found below
            // become non-null.
            ItemSubtotalRet _retObject = new ItemSubtotalRet(false);

            // The XmlNode indexer returns the first child element with this name, so a repeated
            // ListID is ignored after the first; a missing element leaves the field null.
            XmlNode _listIDNode = node["ListID"];
			if(_listIDNode != null)
            {
				_retObject._listID = new QBIDType(false);
                // The raw InnerText goes to SetAsString unchanged; any parsing of the text is left
                // to the value type.
                _retObject._listID.SetAsString(_listIDNode.InnerText);
			}
			XmlNode _timeCreatedNode = node["TimeCreated"];
			if(_timeCreatedNode != null)
            {
				_retObject._timeCreated = new QBDateTimeType(false);
                _retObject._timeCreated.SetAsString(_timeCreatedNode.InnerText);
			}
			XmlNode _timeModifiedNode = node["TimeModified"];
			if(_timeModifiedNode != null)
            {
				_retObject._timeModified = new QBDateTimeType(false);
                _retObject._timeModified.SetAsString(_timeModifiedNode.InnerText);
			}
			XmlNode _editSequenceNode = node["EditSequence"];
			if(_editSequenceNode != null)
            {
				_retObject._editSequence = new QBStringType(false);
                _retObject._editSequence.SetAsString(_editSequenceNode.InnerText);
			}
			XmlNode _nameNode = node["Name"];
			if(_nameNode != null)
            {
				_retObject._name = new QBStringType(false);
                _retObject._name.SetAsString(_nameNode.InnerText);
			}
			XmlNode _barCodeValueNode = node["BarCodeValue"];
			if(_barCodeValueNode != null)
            {
				_retObject._barCodeValue = new QBStringType(false);
                _retObject._barCodeValue.SetAsString(_barCodeValueNode.InnerText);
			}
			XmlNode _isActiveNode = node["IsActive"];
			if(_isActiveNode != null)
            {
				_retObject._isActive = new QBBoolType(false);
                _retObject._isActive.SetAsString(_isActiveNode.InnerText);
			}
			XmlNode _itemDescNode = node["ItemDesc"];
			if(_itemDescNode != null)
            {
				_retObject._itemDesc = new QBStringType(false);
                _retObject._itemDesc.SetAsString(_itemDescNode.InnerText);
			}
			XmlNode _specialItemTypeNode = node["SpecialItemType"];
			if(_specialItemTypeNode != null)
            {
				_retObject._specialItemType = new QBENSpecialItemTypeType(false);
                _retObject._specialItemType.SetAsString(_specialItemTypeNode.InnerText);
			}
			XmlNode _externalGUIDNode = node["ExternalGUID"];
			if(_externalGUIDNode != null)
            {
				_retObject._externalGUID = new QBGUIDType(false);
                _retObject._externalGUID.SetAsString(_externalGUIDNode.InnerText);
			}
			// SelectNodes with a bare name selects every direct child element named DataExtRet in
			// document order; for example, three such children give a list of three entries in
			// that order.
			XmlNodeList _dataExtRetNodeList = node.SelectNodes("DataExtRet");
			// The list is only created when at least one entry exists, so an input with none
			// leaves DataExtRetList null rather than empty.
			if(_dataExtRetNodeList != null && _dataExtRetNodeList.Count > 0)
            {
				_retObject._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode _specialNode in _dataExtRetNodeList)
				{
                    _retObject._dataExtRetList.Add(DataExtRet.FromXml(_specialNode));
				}
            }


            return _retObject;
        }
		#endregion
    }
}
