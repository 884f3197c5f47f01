/*
 * Wraps a single integer MaxCapacity value and moves it to and from a MaxCapacity child element,
 * writing it only when set and reading it only when present.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13  {
	public class PaymentMethodMetaData: IPaymentMethodMetaData {

		internal PaymentMethodMetaData(bool init){
			if (!init) {
				return;
			}
			_maxCapacity = new QBIntType(true);
		}

		private ObjectType _type = new ObjectType(typeof(PaymentMethodMetaData));
		public IObjectType Type {
			get { return _type; }
		}


		private QBIntType _maxCapacity;
		[System.Xml.Serialization.XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity {
			get { return _maxCapacity; }
		}

		/// <summary>
		/// A null or unset value produces no element. A null ToXmlString still yields an empty
		/// MaxCapacity element.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			if (_maxCapacity != null && _maxCapacity.IsSet()) {
				System.Xml.XmlElement elem_MaxCapacity = parent.OwnerDocument.CreateElement("MaxCapacity");
				string sVal_MaxCapacity = _maxCapacity.ToXmlString();
				if (sVal_MaxCapacity != null) {
					elem_MaxCapacity.InnerText = sVal_MaxCapacity;
				}
				parent.AppendChild(elem_MaxCapacity);
			}
		}

		/// <summary>
		/// With no MaxCapacity child, the field stays null, so MaxCapacity returns null and ToXml
		/// writes nothing.
		/// </summary>
		internal static PaymentMethodMetaData FromXml(System.Xml.XmlNode node){
			PaymentMethodMetaData obj = new PaymentMethodMetaData(false);
			System.Xml.XmlNode MaxCapacityNode = node["MaxCapacity"];
			if (MaxCapacityNode != null) {
				obj._maxCapacity = new QBIntType(false);
				obj._maxCapacity.SetAsString(MaxCapacityNode.InnerText);
			}
			return obj;
		}
	}
}
