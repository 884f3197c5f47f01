using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    ///     Qbfc representation of the QBXML type 'SiteFilter'.
    /// </summary>
    /// <remarks>
    ///     QBXML version: 13.0
    /// </remarks>
    public class SiteFilter
        : ISiteFilter
    {
        // fields directly mapping to QBXML elements
        private ORSiteFilter
            _orsiteFilter;

        private ObjectType _type =
            new ObjectType(typeof (SiteFilter));

        // constructs an object without any fields being set
        internal SiteFilter(bool init)
        {
            // With init false the filter stays null until FromXml assigns it.
            if (!init)
            {
                return;
            }
            _orsiteFilter = new ORSiteFilter(true);
        }

        /// <summary>
        ///     Exposes additional type information of the current object, such
        ///     as obsolescence or Qbfc type of the element.
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        ///     This aggregate allows you to those transactions associated with
        ///     any combinations of active or inactive customers or sites. To
        ///     filter only active, omit the ORSiteFilter. To return only
        ///     inactive sites, include only the &lt;ActiveStatus&gt;InactiveOnly&lt;/
        ///     ActiveStatus&gt; filter in this aggregate. To return active and
        ///     inactive sites, include the &lt;ActiveStatus&gt;All&lt;/
        ///     ActiveStatus&gt; filter in this aggregate.
        /// </summary>
        [XmlElement("ORSiteFilter")]
        public IORSiteFilter ORSiteFilter
        {
            get { return _orsiteFilter; }
        }

        internal void ToXml(XmlNode parent)
        {
            // Unlike the other types here, this checks for null, so a SiteFilter whose filter is
            // null writes nothing.
            if (_orsiteFilter != null)
            {
                // The filter writes its elements straight into parent, with no wrapping element
                // added here.
                _orsiteFilter.ToXml(parent);
            }
        }

        /// <summary>
        /// Unlike the per-element reads in the other types, the filter is always assigned here,
        /// whatever node contains. Whether it is empty depends on ORSiteFilter.FromXml.
        /// </summary>
        internal static SiteFilter FromXml(XmlNode node)
        {
            var obj = new SiteFilter(false);

            // The whole node is passed on, because the filter reads its own children from it.
            obj._orsiteFilter = Ability.QbfcNet.QbfcNet13.ORSiteFilter.FromXml(node);

            return obj;
        }
    }
}
