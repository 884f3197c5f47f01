/*
 * Holds one optional integer, MaxCapacity, for price-level metadata and maps it to and from one
 * child element of an XML node. FromXml leaves the field null unless a MaxCapacity element exists,
 * and ToXml writes the element only when the field is non-null and IsSet.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelMetaData : IPriceLevelMetaData, IQBBase {

		private QBIntType _maxCapacity;
		private ObjectType _type = new ObjectType(typeof(PriceLevelMetaData));

		internal PriceLevelMetaData(bool init) {
			if (false == init) return;
			_maxCapacity = new QBIntType(true);
		}

		#region --- IPriceLevelMetaData Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity {
			get { return _maxCapacity; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			// A set value whose ToXmlString returns null still produces an empty MaxCapacity
			// element.
			if (_maxCapacity != null && _maxCapacity.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("MaxCapacity");
				String _tempStr = _maxCapacity.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
		}

		internal static PriceLevelMetaData FromXml(XmlNode node) {
			PriceLevelMetaData _tempObj = new PriceLevelMetaData(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			_tempElem = node["MaxCapacity"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._maxCapacity = new QBIntType(false);
				_tempObj._maxCapacity.SetAsString(_tempNode.InnerText);
			}
			return _tempObj;
		}

		#endregion
	}
}
