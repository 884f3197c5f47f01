/*
 * Represents returned payment terms as either standard terms or date-driven terms. FromXml
 * receives the terms element itself and picks the kind from its name. ToXml wraps each non-null
 * field in an element named after its kind and keeps the wrapper only if something was written
 * into it. Instances built by ORTermsRetList.Append have both fields allocated, so either kind can
 * be filled in place.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORTermsRet : IORTermsRet, IQBBase
    {
        StandardTermsRet _standardTermsRet;
        DateDrivenTermsRet _dateDrivenTermsRet;

        ENORTermsRet _orType;

        ObjectType _type = new ObjectType(typeof(ORTermsRet));

        /// <summary>
        /// Init false leaves both fields null, which FromXml needs so that only the recognised kind
        /// is non-null.
        /// </summary>
        internal ORTermsRet(bool init)
        {
            if (!init)
                return;
            _standardTermsRet = new StandardTermsRet(true);
            _dateDrivenTermsRet = new DateDrivenTermsRet(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("StandardTermsRet")]
        public IStandardTermsRet StandardTermsRet
        {
            get { return _standardTermsRet; }
        }

        [XmlElement("DateDrivenTermsRet")]
        public IDateDrivenTermsRet DateDrivenTermsRet
        {
            get { return _dateDrivenTermsRet; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORTermsRet ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_standardTermsRet != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("StandardTermsRet");
                _standardTermsRet.ToXml(child);
                // Skipping empty wrappers means an allocated but unfilled kind contributes no
                // element.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_dateDrivenTermsRet != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("DateDrivenTermsRet");
                _dateDrivenTermsRet.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        internal static ORTermsRet FromXml(XmlNode node)
        {
            ORTermsRet or = new ORTermsRet(false);
            // The two names exclude each other, so at most one branch runs. A node with any other
            // name returns an object with both fields null and ortype at its default.
            if (node.Name == "StandardTermsRet")
            {
                or._standardTermsRet = Ability.QbfcNet.QbfcNet13.StandardTermsRet.FromXml(node);
                or._orType = ENORTermsRet.ortrStandardTermsRet;
            }

            if (node.Name == "DateDrivenTermsRet")
            {
                or._dateDrivenTermsRet = Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet.FromXml(node);
                or._orType = ENORTermsRet.ortrDateDrivenTermsRet;
            }

            return or;
        }

    }


    #endregion

}
