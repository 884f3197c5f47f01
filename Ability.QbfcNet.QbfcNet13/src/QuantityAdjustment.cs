/*
 * Groups a quantity-adjustment choice, a serial or lot number choice, and an inventory site
 * location reference. The two OR members are written and read at the level of the given node, with
 * no element of their own. The reference gets its own InventorySiteLocationRef element. FromXml
 * always assigns both OR members from their own FromXml, whatever the node holds, and sets the
 * reference only when its element exists.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Class definition of QuantityAdjustment
    /// </summary>
    public class QuantityAdjustment : IQuantityAdjustment, IQBBase {
        private ORQuantityAdjustment _orquantityAdjustment;

        private ORSerialLotNumber _orserialLotNumber;

        private QBBaseRef _inventorySiteLocationRef;

        private ObjectType _type = new ObjectType(typeof(QuantityAdjustment));
        /// <summary>
        /// With init true, the two OR members and the reference are created ready for callers to
        /// fill. With false, they stay null until FromXml assigns them.
        /// </summary>
        internal QuantityAdjustment(bool init) {
            if (!init) return;

            _orquantityAdjustment = new ORQuantityAdjustment(true);
            _orserialLotNumber = new ORSerialLotNumber(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
        }
        public IObjectType Type { 
            get { return _type; }
        }

        [XmlElement("ORQuantityAdjustment")]
        public IORQuantityAdjustment ORQuantityAdjustment {
            get { return _orquantityAdjustment; }
        }

        [XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber {
            get { return _orserialLotNumber; }
        }

        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef {
            get { return _inventorySiteLocationRef; }
        }

        /// <summary>
        /// The OR members append directly into parent, so their elements sit beside
        /// InventorySiteLocationRef. The call order here fixes the order of elements in the output.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if(_orquantityAdjustment != null) {
                _orquantityAdjustment.ToXml(parent);
            }
            if(_orserialLotNumber != null) {
                _orserialLotNumber.ToXml(parent);
            }
            if(_inventorySiteLocationRef != null) {
                XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                _inventorySiteLocationRef.ToXml(elem);
                // A reference with nothing set adds no child, so no empty InventorySiteLocationRef
                // element is written.
                if(elem.HasChildNodes) { parent.AppendChild(elem); }
            }
        }
        internal static QuantityAdjustment FromXml(XmlNode node) {
            var obj = new QuantityAdjustment(false);
            // Passes node itself, not a child, because the OR members read their elements from
            // this same level.
            obj._orquantityAdjustment = Ability.QbfcNet.QbfcNet13.ORQuantityAdjustment.FromXml(node);
            obj._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            XmlNode sNode;
            sNode = node["InventorySiteLocationRef"];
            if(sNode != null) {
                obj._inventorySiteLocationRef = QBBaseRef.FromXml(sNode);
            }
            return obj;
        }
    }
}
