/*
 * Holds two optional flags about price levels, whether they are in use and whether sales prices
 * are rounded up, and maps them to and from child elements of an XML node. Reading leaves a flag
 * null when its element is absent; writing emits an element only for a non-null flag that reports
 * IsSet, so an instance read from XML with neither element writes nothing.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevels : IPriceLevels, IQBBase {

		private QBBoolType _isUsingPriceLevels;
		private QBBoolType _isRoundingSalesPriceUp;
		private ObjectType _type = new ObjectType(typeof(PriceLevels));

		internal PriceLevels(bool init) {
			if (false == init) return;
			_isUsingPriceLevels = new QBBoolType(true);
			_isRoundingSalesPriceUp = new QBBoolType(true);
		}

		#region --- IPriceLevels Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("IsUsingPriceLevels")]
		public IQBBoolType IsUsingPriceLevels {
			get { return _isUsingPriceLevels; }
		}

		[XmlElement("IsRoundingSalesPriceUp")]
		public IQBBoolType IsRoundingSalesPriceUp {
			get { return _isRoundingSalesPriceUp; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			// IsUsingPriceLevels is always written before IsRoundingSalesPriceUp; a null
			// ToXmlString still leaves an empty element.
			if (_isUsingPriceLevels != null && _isUsingPriceLevels.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("IsUsingPriceLevels");
				String _tempStr = _isUsingPriceLevels.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_isRoundingSalesPriceUp != null && _isRoundingSalesPriceUp.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("IsRoundingSalesPriceUp");
				String _tempStr = _isRoundingSalesPriceUp.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
		}

		internal static PriceLevels FromXml(XmlNode node) {
			PriceLevels _tempObj = new PriceLevels(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			// Only the first child element with each name is read; any duplicate is ignored.
			_tempElem = node["IsUsingPriceLevels"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._isUsingPriceLevels = new QBBoolType(false);
				_tempObj._isUsingPriceLevels.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["IsRoundingSalesPriceUp"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._isRoundingSalesPriceUp = new QBBoolType(false);
				_tempObj._isRoundingSalesPriceUp.SetAsString(_tempNode.InnerText);
			}
			return _tempObj;
		}

		#endregion
	}
}
