/*
 * Carries a date-driven terms query request: an optional metaData attribute, a filter group read
 * and written by ORListQuery, and a list of IncludeRetElement names. FromXml and ToXml map these
 * between the fields and one XML element. Unlike in the add request, the IncludeRetElement entries
 * are written inside that element.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DateDrivenTermsQuery : IDateDrivenTermsQuery, Ability.QbfcNet.QbfcNet13.IQBBase {
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(Ability.QbfcNet.QbfcNet13.DateDrivenTermsQuery));
        /// <summary>
        /// With init true, callers get empty wrappers to fill. With init false, metaData and the
        /// list stay null unless FromXml finds them.
        /// </summary>
        internal DateDrivenTermsQuery(bool init) {
            if ((init == true)) {
                _metaData = new QBENmetaDataType(true);
                _orlistQuery = new ORListQuery(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        public Ability.QbfcNet.QbfcNet13.IObjectType Type {
            get {
                return this._type;
            }
        }

        [XmlAttribute("metaData")]
        public Ability.QbfcNet.QbfcNet13.IQBENmetaDataType metaData {
            get {
                return this._metaData;
            }
        }

        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery {
            get {
                return this._orlistQuery;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get {
                return this._includeRetElementList;
            }
        }

        internal void ToXml(XmlNode parent) {
            // The attribute is written only when the wrapper reports set, so an untouched metaData
            // leaves no attribute.
            if (((this._metaData != null) 
                        && this._metaData.IsSet())) {
                XmlAttribute attributemetaData = parent.OwnerDocument.CreateAttribute("metaData");
                attributemetaData.Value = (this._metaData.GetAsString());
                parent.Attributes.Append(attributemetaData);
            }
            // ORListQuery writes its content straight into parent, not into a wrapper element of
            // its own.
            if ((this._orlistQuery != null)) {
                ((Ability.QbfcNet.QbfcNet13.ORListQuery)(this._orlistQuery)).ToXml(parent);
            }
            if ((this._includeRetElementList != null)) {
                foreach (string includeRetElementValue in this._includeRetElementList) {
                    XmlElement nodeIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Here the element is appended to parent itself, so parent needs no parent of
                    // its own.
                    parent.AppendChild(nodeIncludeRetElement);
                    nodeIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementValue.ToString()));
                }
            }
        }

        internal static Ability.QbfcNet.QbfcNet13.DateDrivenTermsQuery FromXml(XmlNode node) {
            Ability.QbfcNet.QbfcNet13.DateDrivenTermsQuery dateDrivenTermsQueryNet = new Ability.QbfcNet.QbfcNet13.DateDrivenTermsQuery(false);
            XmlAttribute attributemetaData = node.Attributes["metaData"];
            if ((attributemetaData != null)) {
                dateDrivenTermsQueryNet._metaData = new QBENmetaDataType(false);
                dateDrivenTermsQueryNet._metaData.SetAsString(attributemetaData.Value);
            }
            // ORListQuery reads from this same node rather than from a child element, which
            // matches how ToXml writes it. The call is made whether or not any filter elements
            // exist.
            dateDrivenTermsQueryNet._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
            XmlNodeList nodeIncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (((nodeIncludeRetElementList != null) 
                        && (nodeIncludeRetElementList.Count > 0))) {
                dateDrivenTermsQueryNet._includeRetElementList = new BSTRList(false);
                foreach (XmlNode nodeIncludeRetElement in nodeIncludeRetElementList) {
                    dateDrivenTermsQueryNet._includeRetElementList.Add(nodeIncludeRetElement.InnerText);
                }
            }
            return dateDrivenTermsQueryNet;
        }
    }
}
