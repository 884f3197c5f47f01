/*
 * Holds either a single estimate line or a line group for a modify request and serialises it.
 * FromXml is given the branch element itself and parses whichever branch its name matches, leaving
 * the other null. ToXml emits a named wrapper per non-null branch and appends it only when the
 * branch wrote children, so a blank branch made by the init constructor is not written.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class OREstimateLineMod : IOREstimateLineMod { 
        private EstimateLineMod _estimateLineMod;
        private EstimateLineGroupMod _estimateLineGroupMod;
        private ENOREstimateLineMod _orType;
        ObjectType _type = new ObjectType(typeof(OREstimateLineMod));
        internal OREstimateLineMod(bool init) {
            if (!init) return;
            _estimateLineMod = new EstimateLineMod(true);
            _estimateLineGroupMod = new EstimateLineGroupMod(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("EstimateLineMod")]
        public IEstimateLineMod EstimateLineMod {
            get { return _estimateLineMod; }
        }
        [XmlElement("EstimateLineGroupMod")]
        public IEstimateLineGroupMod EstimateLineGroupMod {
            get { return _estimateLineGroupMod; }
        }
        public virtual ENOREstimateLineMod ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// The line is written before the group, and both are emitted if both hold content.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_estimateLineMod != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("EstimateLineMod");
                _estimateLineMod.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_estimateLineGroupMod != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("EstimateLineGroupMod");
                _estimateLineGroupMod.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
        }
        internal static OREstimateLineMod FromXml(XmlNode node) {
            OREstimateLineMod val = new OREstimateLineMod(false);
            // The node's own name selects the branch, so passing the parent element would match
            // neither check and return an object with both branches null.
            if (node.Name == "EstimateLineMod") {
                val._estimateLineMod = Ability.QbfcNet.QbfcNet13.EstimateLineMod.FromXml(node);
                val._orType = ENOREstimateLineMod.orelmEstimateLineMod;
            }
            if (node.Name == "EstimateLineGroupMod") {
                val._estimateLineGroupMod = Ability.QbfcNet.QbfcNet13.EstimateLineGroupMod.FromXml(node);
                val._orType = ENOREstimateLineMod.orelmEstimateLineGroupMod;
            }
            return val;
        }
        #endregion
    }
}
