/*
 * Holds one of two alternative modification blocks, a sales-or-purchase block or a
 * sales-and-purchase block, and converts it to and from XML. The constructor with init true
 * creates both blocks, so ToXml may write both. With init false, which FromXml uses, both fields
 * stay null until a matching child element is found. FromXml looks up child elements of the given
 * node by name and records in the ortype field which alternative was read; when both appear, the
 * later one wins. ToXml writes one wrapper element for each non-null block and attaches it only if
 * the block's own ToXml added content.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSalesPurchaseMod : IORSalesPurchaseMod, IQBBase
    {
        SalesOrPurchaseMod _salesOrPurchaseMod;
        SalesAndPurchaseMod _salesAndPurchaseMod;

        ENORSalesPurchaseMod _orType;

        ObjectType _type = new ObjectType(typeof(ORSalesPurchaseMod));

        /// <summary>
        /// When init is false both fields stay null and _orType keeps its enum default, so ortype
        /// reports no alternative until FromXml sets it.
        /// </summary>
        internal ORSalesPurchaseMod(bool init)
        {
            if (!init)
                return;
            _salesOrPurchaseMod = new SalesOrPurchaseMod(true);
            _salesAndPurchaseMod = new SalesAndPurchaseMod(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("SalesOrPurchaseMod")]
        public ISalesOrPurchaseMod SalesOrPurchaseMod
        {
            get { return _salesOrPurchaseMod; }
        }

        [XmlElement("SalesAndPurchaseMod")]
        public ISalesAndPurchaseMod SalesAndPurchaseMod
        {
            get { return _salesAndPurchaseMod; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSalesPurchaseMod ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_salesOrPurchaseMod != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesOrPurchaseMod");
                _salesOrPurchaseMod.ToXml(child);
                // An empty wrapper is dropped, so a block created by the constructor but never
                // filled produces no element.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_salesAndPurchaseMod != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesAndPurchaseMod");
                _salesAndPurchaseMod.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        internal static ORSalesPurchaseMod FromXml(XmlNode node)
        {
            ORSalesPurchaseMod or = new ORSalesPurchaseMod(false);
            XmlNode child = node["SalesOrPurchaseMod"];
            if (child != null)
            {
                or._salesOrPurchaseMod = Ability.QbfcNet.QbfcNet13.SalesOrPurchaseMod.FromXml(child);
                or._orType = ENORSalesPurchaseMod.orspmSalesOrPurchaseMod;
            }

            // This is checked after SalesOrPurchaseMod, so if both children exist both fields are
            // set and ortype ends as the sales-and-purchase alternative.
            child = node["SalesAndPurchaseMod"];
            if (child != null)
            {
                or._salesAndPurchaseMod = Ability.QbfcNet.QbfcNet13.SalesAndPurchaseMod.FromXml(child);
                or._orType = ENORSalesPurchaseMod.orspmSalesAndPurchaseMod;
            }

            return or;
        }

    }


    #endregion

}
