/*
 * Pairs an item filter with a site filter and converts them to and from XML. Each filter is
 * written under its own element only when it produces content. Each is read back only when its
 * element exists.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemSiteFilter : IItemSiteFilter, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(Ability.QbfcNet.QbfcNet13.ItemSiteFilter));

        /// <summary>
        /// With init true, both sub-filters exist and can be filled through the getters. With init
        /// false, both stay null, which FromXml relies on.
        /// </summary>
        internal ItemSiteFilter(bool init)
        {
            if (!(init))
            {
                return;
            }
            this._itemFilter = new Ability.QbfcNet.QbfcNet13.ItemFilter(true);
            this._siteFilter = new Ability.QbfcNet.QbfcNet13.SiteFilter(true);
        }

        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        [System.Xml.Serialization.XmlElement("ItemFilter")]
        public Ability.QbfcNet.QbfcNet13.IItemFilter ItemFilter
        {
            get
            {
                return this._itemFilter;
            }
        }
        private Ability.QbfcNet.QbfcNet13.ItemFilter _itemFilter;

        [System.Xml.Serialization.XmlElement("SiteFilter")]
        public Ability.QbfcNet.QbfcNet13.ISiteFilter SiteFilter
        {
            get
            {
                return this._siteFilter;
            }
        }
        private Ability.QbfcNet.QbfcNet13.SiteFilter _siteFilter;

        /// <summary>
        /// parent must belong to a document, because the wrapper elements are created through
        /// parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            Ability.QbfcNet.QbfcNet13.ItemFilter itemFilter = this._itemFilter;
            if (itemFilter != null)
            {
                XmlElement itemFilterEl = parent.OwnerDocument.CreateElement("ItemFilter");
                itemFilter.ToXml(itemFilterEl);
                // Each wrapper element is attached only if the sub-filter wrote children into it,
                // so an untouched filter leaves no trace in the output. ItemFilter is always
                // written before SiteFilter.
                if (itemFilterEl.HasChildNodes)
                {
                    parent.AppendChild(itemFilterEl);
                }
            }
            Ability.QbfcNet.QbfcNet13.SiteFilter siteFilter = this._siteFilter;
            if (siteFilter != null)
            {
                XmlElement siteFilterEl = parent.OwnerDocument.CreateElement("SiteFilter");
                siteFilter.ToXml(siteFilterEl);
                if (siteFilterEl.HasChildNodes)
                {
                    parent.AppendChild(siteFilterEl);
                }
            }
        }

        /// <summary>
        /// Only the first child element with each name is used. A missing element leaves that
        /// sub-filter null instead of empty.
        /// </summary>
        internal static ItemSiteFilter FromXml(XmlNode node)
        {
            Ability.QbfcNet.QbfcNet13.ItemSiteFilter ret = new Ability.QbfcNet.QbfcNet13.ItemSiteFilter(false);
            XmlElement itemFilter = node["ItemFilter"];
            XmlNode itemFilterVal = itemFilter;
            if (itemFilter != null)
            {
                ret._itemFilter = Ability.QbfcNet.QbfcNet13.ItemFilter.FromXml(itemFilterVal);
            }
            XmlElement siteFilter = node["SiteFilter"];
            XmlNode siteFilterVal = siteFilter;
            if (siteFilter != null)
            {
                ret._siteFilter = Ability.QbfcNet.QbfcNet13.SiteFilter.FromXml(siteFilterVal);
            }
            return ret;
        }
    }
}
