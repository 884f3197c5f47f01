/*
 * Represents one returned price level, with identity, timestamp, edit sequence, name, status and
 * type values plus an OR part that holds the remaining data. FromXml starts from an instance built
 * with init false, so each scalar field stays null unless its element is found among the node's
 * children, while the OR part is read from the same node without any check. ToXml walks the fields
 * in a fixed order, writing an element for each non-null field that reports IsSet, and then lets
 * the OR part append its own elements to the same parent. Each getter returns the field object
 * itself.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelRet : IPriceLevelRet, IQBBase {

		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBENPriceLevelTypeType _priceLevelType;
		private ORPriceLevelRet _orpriceLevelRet;
		/// <summary>
		/// Each instance records its own class as its ObjectType, which the Type getter returns.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PriceLevelRet));

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal PriceLevelRet(bool init) {
			// With init true every field, the OR part included, is created up front so callers can
			// set values through the getters; FromXml passes false and creates fields itself.
			if (false == init) return;
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_priceLevelType = new QBENPriceLevelTypeType(true);
			_orpriceLevelRet = new ORPriceLevelRet(true);
		}

		#region --- IPriceLevelRet Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("ListID")]
		public IQBIDType ListID {
			get { return _listID; }
		}

		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get { return _timeCreated; }
		}

		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get { return _timeModified; }
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get { return _editSequence; }
		}

		[XmlElement("Name")]
		public IQBStringType Name {
			get { return _name; }
		}

		[XmlElement("IsActive")]
		public IQBBoolType IsActive {
			get { return _isActive; }
		}

		[XmlElement("PriceLevelType")]
		public IQBENPriceLevelTypeType PriceLevelType {
			get { return _priceLevelType; }
		}

		[XmlElement("ORPriceLevelRet")]
		public IORPriceLevelRet ORPriceLevelRet {
			get { return _orpriceLevelRet; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			// The blocks run in field order, so output lists ListID, TimeCreated, TimeModified,
			// EditSequence, Name, IsActive and PriceLevelType in that order before any OR
			// elements; for example, an object read from XML holding only Name and IsActive writes
			// those two, if set, followed by the OR part's output.
			if (_listID != null && _listID.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("ListID");
				String _tempStr = _listID.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("TimeCreated");
				String _tempStr = _timeCreated.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_timeModified != null && _timeModified.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("TimeModified");
				String _tempStr = _timeModified.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_editSequence != null && _editSequence.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("EditSequence");
				String _tempStr = _editSequence.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_name != null && _name.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("Name");
				String _tempStr = _name.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_isActive != null && _isActive.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("IsActive");
				String _tempStr = _isActive.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_priceLevelType != null && _priceLevelType.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("PriceLevelType");
				String _tempStr = _priceLevelType.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			ORPriceLevelRet _tempRef2;
			// The OR part receives the parent itself, not a wrapper, so its elements become
			// siblings of the scalar ones.
			if ( null != (_tempRef2 = _orpriceLevelRet) ) {
				_tempRef2.ToXml(parent);
			}
		}

		internal static PriceLevelRet FromXml(XmlNode node) {
			PriceLevelRet _tempObj = new PriceLevelRet(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			// A missing element is not an error: a lookup that returns null just leaves that field
			// null.
			_tempElem = node["ListID"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._listID = new QBIDType(false);
				_tempObj._listID.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["TimeCreated"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._timeCreated = new QBDateTimeType(false);
				_tempObj._timeCreated.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["TimeModified"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._timeModified = new QBDateTimeType(false);
				_tempObj._timeModified.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["EditSequence"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._editSequence = new QBStringType(false);
				_tempObj._editSequence.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["Name"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._name = new QBStringType(false);
				_tempObj._name.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["IsActive"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._isActive = new QBBoolType(false);
				_tempObj._isActive.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["PriceLevelType"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._priceLevelType = new QBENPriceLevelTypeType(false);
				_tempObj._priceLevelType.SetAsString(_tempNode.InnerText);
			}
			// Made without checking for any element, using whatever ORPriceLevelRet.FromXml
			// returns for the whole node.
			_tempObj._orpriceLevelRet = Ability.QbfcNet.QbfcNet13.ORPriceLevelRet.FromXml(node);
			return _tempObj;
		}

		#endregion
	}
}
