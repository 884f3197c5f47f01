/*
 * Carries a category value, a list of mapping accounts and a threshold amount, and moves them
 * between objects and XML child elements. An instance is either built ready to fill through the
 * constructor with true, or parsed by FromXml, which creates only the fields whose elements exist.
 * ToXml walks the same three fields in the same order. It writes the scalars only when they report
 * a value, and it writes one MappingAccount element per list item with no wrapper. Fields that
 * FromXml leaves null are skipped by ToXml, so an element absent on input is not written back.
 */
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13 {
    public class CategoryAccountMappingMod : ICategoryAccountMappingMod, IQBBase {
        private QBENMappingCategoryType _mappingCategory;
        private MappingAccountList _mappingAccountList;
        private QBAmountType _threshold;
        private ObjectType _type = new ObjectType(typeof(CategoryAccountMappingMod));

        /// <summary>
        /// With init true every field gets an empty object, so callers can set values through the
        /// getters. With false all three stay null for FromXml to fill only what the XML holds.
        /// _type comes from its initializer in both cases.
        /// </summary>
        internal CategoryAccountMappingMod(bool init) {
            if (!init) return;
            _mappingCategory = new QBENMappingCategoryType(true);
            _mappingAccountList = new MappingAccountList(true);
            _threshold = new QBAmountType(true);
        }

        #region ICategoryAccountMappingMod Members

        public IObjectType Type {
            get { return _type; }
        }

        [XmlElement("MappingCategory")]
        public IQBENMappingCategoryType MappingCategory {
            get { return _mappingCategory; }
        }

        /// <summary>
        /// The name is singular because each list item becomes its own MappingAccount element, and
        /// ToXml and FromXml use the same name.
        /// </summary>
        [XmlElement("MappingAccount")]
        public IMappingAccountList MappingAccountList {
            get { return _mappingAccountList; }
        }

        [XmlElement("Threshold")]
        public IQBAmountType Threshold {
            get { return _threshold; }
        }

        #endregion

        #region IQBBase Members

        /// <summary>
        /// Appends children to parent, so parent must belong to a document. For an XmlDocument
        /// itself OwnerDocument is null, and CreateElement would throw.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_mappingCategory != null && _mappingCategory.IsSet()) {
                XmlElement MappingCategory = parent.OwnerDocument.CreateElement("MappingCategory");
                string __MappingCategory = _mappingCategory.ToXmlString();
                // A set value whose string form is null still yields an empty MappingCategory
                // element.
                if (__MappingCategory != null) MappingCategory.InnerText = __MappingCategory;
                parent.AppendChild(MappingCategory);
            }

            MappingAccountList _MappingAccountListList = _mappingAccountList;
            // Each item's element is attached before the item fills it, so an item that writes
            // nothing still leaves an empty MappingAccount. A null or empty list writes nothing.
            if (_MappingAccountListList != null) foreach (MappingAccount el in _MappingAccountListList) {
                    XmlElement MappingAccount = parent.OwnerDocument.CreateElement("MappingAccount");
                    parent.AppendChild(MappingAccount);
                    el.ToXml(MappingAccount);
                }

            if (_threshold != null && _threshold.IsSet()) {
                XmlElement Threshold = parent.OwnerDocument.CreateElement("Threshold");
                string __Threshold = _threshold.ToXmlString();
                if (__Threshold != null) Threshold.InnerText = __Threshold;
                parent.AppendChild(Threshold);
            }
        }

        /// <summary>
        /// Example: a node with MappingCategory and two MappingAccount children but no Threshold
        /// yields a category, a two-item list and a null threshold. ToXml then writes those three
        /// elements and no Threshold.
        /// </summary>
        internal static CategoryAccountMappingMod FromXml(XmlNode node) {
            CategoryAccountMappingMod cvalue = new CategoryAccountMappingMod(false);
            // The indexer returns only the first child element of this name, so later duplicates
            // are ignored.
            XmlElement MappingCategory = node["MappingCategory"];
            XmlNode MappingCategoryNode = MappingCategory;
            if (MappingCategory != null) {
                cvalue._mappingCategory = new QBENMappingCategoryType(false);
                cvalue._mappingCategory.SetAsString(MappingCategoryNode.InnerText);
            }
            XmlNodeList MappingAccountNodeList = node.SelectNodes("MappingAccount");
            // With no matching children the list stays null rather than empty, and ToXml treats
            // both the same.
            if (MappingAccountNodeList != null && MappingAccountNodeList.Count > 0) {
                cvalue._mappingAccountList = new MappingAccountList(false);
                foreach (XmlNode MappingAccountNode in MappingAccountNodeList)
                    cvalue._mappingAccountList.Add(MappingAccount.FromXml(MappingAccountNode));
            }
            XmlElement Threshold = node["Threshold"];
            XmlNode ThresholdNode = Threshold;
            if (Threshold != null) {
                cvalue._threshold = new QBAmountType(false);
                cvalue._threshold.SetAsString(ThresholdNode.InnerText);
            }
            return cvalue;
        }

        #endregion

    }
}
