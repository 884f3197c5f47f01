/*
 * Holds a contact entry of three optional values, a name, a value and a relation, and moves them
 * between objects and XML child elements. The constructor with init true creates all three for
 * callers to fill, while FromXml starts with all three null and creates only those whose element
 * appears. ToXml then writes ContactName, ContactValue and Relation in that order, skipping any
 * that are null or not set.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PrimaryContact : IPrimaryContact, IQBBase {

		private QBStringType _contactName;
		private QBStringType _contactValue;
		private QBENRelationType _relation;
		private ObjectType _type = new ObjectType(typeof(PrimaryContact));

		internal PrimaryContact(bool init) {
			if (false == init) return;
			_contactName = new QBStringType(true);
			_contactValue = new QBStringType(true);
			_relation = new QBENRelationType(true);
		}

		#region --- IPrimaryContact Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("ContactName")]
		public IQBStringType ContactName {
			get { return _contactName; }
		}

		[XmlElement("ContactValue")]
		public IQBStringType ContactValue {
			get { return _contactValue; }
		}

		[XmlElement("Relation")]
		public IQBENRelationType Relation {
			get { return _relation; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			// When ToXmlString returns null the element is still appended, so a set value can
			// appear as an empty element.
			if (_contactName != null && _contactName.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("ContactName");
				String _tempStr = _contactName.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_contactValue != null && _contactValue.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("ContactValue");
				String _tempStr = _contactValue.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_relation != null && _relation.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("Relation");
				String _tempStr = _relation.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static PrimaryContact FromXml(XmlNode node) {
			PrimaryContact _tempObj = new PrimaryContact(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			// The XmlNode indexer returns the first child element with this name or null; with two
			// ContactName children only the first is read.
			_tempElem = node["ContactName"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._contactName = new QBStringType(false);
				_tempObj._contactName.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["ContactValue"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._contactValue = new QBStringType(false);
				_tempObj._contactValue.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["Relation"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				// The element text goes to SetAsString unchanged; turning it into a relation value
				// is left to QBENRelationType.
				_tempObj._relation = new QBENRelationType(false);
				_tempObj._relation.SetAsString(_tempNode.InnerText);
			}
			return _tempObj;
		}

		#endregion
	}
}
