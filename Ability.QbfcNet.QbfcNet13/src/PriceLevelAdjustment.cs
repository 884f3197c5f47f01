/*
 * Carries a price-level adjustment as two optional values, a percentage and the base it is
 * relative to, and copies them to and from child elements of an XML node. FromXml starts from an
 * instance built with init false, so both fields stay null until a matching element is found.
 * ToXml writes a field only when it is non-null and reports IsSet. The getters return the field
 * objects themselves, so callers change values through those objects.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	public class PriceLevelAdjustment : IPriceLevelAdjustment, IQBBase {

		private QBPercentType _adjustPercentage;
		private QBENAdjustRelativeToType _adjustRelativeTo;
		private ObjectType _type = new ObjectType(typeof(PriceLevelAdjustment));

		internal PriceLevelAdjustment(bool init) {
			if (false == init) return;
			_adjustPercentage = new QBPercentType(true);
			_adjustRelativeTo = new QBENAdjustRelativeToType(true);
		}

		#region --- IPriceLevelAdjustment Members ---

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("AdjustPercentage")]
		public IQBPercentType AdjustPercentage {
			get { return _adjustPercentage; }
		}

		[XmlElement("AdjustRelativeTo")]
		public IQBENAdjustRelativeToType AdjustRelativeTo {
			get { return _adjustRelativeTo; }
		}

		#endregion

		#region --- IQBBase Members ---

		internal void ToXml(XmlNode parent) {
			// Elements are appended in this block order, AdjustPercentage first; if ToXmlString
			// yields null the element is still appended, only without text.
			if (_adjustPercentage != null && _adjustPercentage.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("AdjustPercentage");
				String _tempStr = _adjustPercentage.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
			if (_adjustRelativeTo != null && _adjustRelativeTo.IsSet()) {
				XmlElement _tempNode1 = parent.OwnerDocument.CreateElement("AdjustRelativeTo");
				String _tempStr = _adjustRelativeTo.ToXmlString();
				if (_tempStr != null) {
					_tempNode1.InnerText = _tempStr;
				}
				parent.AppendChild(_tempNode1);
			}
		}

		internal static PriceLevelAdjustment FromXml(XmlNode node) {
			PriceLevelAdjustment _tempObj = new PriceLevelAdjustment(false);
			XmlElement _tempElem;
			XmlNode _tempNode;
			// The indexer finds the first child element named AdjustPercentage; when there is none
			// the field stays null and ToXml will skip it.
			_tempElem = node["AdjustPercentage"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._adjustPercentage = new QBPercentType(false);
				_tempObj._adjustPercentage.SetAsString(_tempNode.InnerText);
			}
			_tempElem = node["AdjustRelativeTo"];
			_tempNode = _tempElem;
			if (_tempElem != null) {
				_tempObj._adjustRelativeTo = new QBENAdjustRelativeToType(false);
				_tempObj._adjustRelativeTo.SetAsString(_tempNode.InnerText);
			}
			return _tempObj;
		}

		#endregion
	}
}
