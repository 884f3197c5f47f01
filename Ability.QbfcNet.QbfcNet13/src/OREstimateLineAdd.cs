/*
 * Holds either a single estimate line or a line group for an add request and moves it to and from
 * XML. FromXml decides the branch from the name of the element it is given, so the caller passes
 * the EstimateLineAdd or EstimateLineGroupAdd element itself; any other name leaves both branches
 * null. ToXml wraps each non-null branch in an element of its own name and keeps it only when the
 * branch wrote children. This keeps the empty branch created by the init constructor out of the
 * output.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class OREstimateLineAdd : IOREstimateLineAdd { 
        private EstimateLineAdd _estimateLineAdd;
        private EstimateLineGroupAdd _estimateLineGroupAdd;
        private ENOREstimateLineAdd _orType;
        ObjectType _type = new ObjectType(typeof(OREstimateLineAdd));
        internal OREstimateLineAdd(bool init) {
            if (!init) return;
            _estimateLineAdd = new EstimateLineAdd(true);
            _estimateLineGroupAdd = new EstimateLineGroupAdd(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("EstimateLineAdd")]
        public IEstimateLineAdd EstimateLineAdd {
            get { return _estimateLineAdd; }
        }
        [XmlElement("EstimateLineGroupAdd")]
        public IEstimateLineGroupAdd EstimateLineGroupAdd {
            get { return _estimateLineGroupAdd; }
        }
        public virtual ENOREstimateLineAdd ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// The line is written before the group, and if both hold content, both elements are
        /// emitted.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_estimateLineAdd != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("EstimateLineAdd");
                _estimateLineAdd.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_estimateLineGroupAdd != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("EstimateLineGroupAdd");
                _estimateLineGroupAdd.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
        }
        internal static OREstimateLineAdd FromXml(XmlNode node) {
            OREstimateLineAdd val = new OREstimateLineAdd(false);
            // Only one of the two name checks can match a given node, and ortype stays at the enum
            // default when neither does.
            if (node.Name == "EstimateLineAdd") {
                val._estimateLineAdd = Ability.QbfcNet.QbfcNet13.EstimateLineAdd.FromXml(node);
                val._orType = ENOREstimateLineAdd.orelaEstimateLineAdd;
            }
            if (node.Name == "EstimateLineGroupAdd") {
                val._estimateLineGroupAdd = Ability.QbfcNet.QbfcNet13.EstimateLineGroupAdd.FromXml(node);
                val._orType = ENOREstimateLineAdd.orelaEstimateLineGroupAdd;
            }
            return val;
        }
        #endregion
    }
}
