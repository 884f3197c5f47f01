/*
 * Holds the parsed result of an item query: status attributes, iterator bookkeeping and a mixed
 * list of returned item records. FromXml builds an instance from a response node. It copies the
 * attributes and collects every direct child whose element name is one of the item record kinds
 * into the list. ToXml writes the same data back onto a given node. The fields are written only by
 * the constructor and FromXml. An instance made by FromXml has a null list unless matching
 * children exist, so Detail and ORItemRetList can return null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// .NET wrapper for QuickBooks QBFC COM complex target type ItemQueryRs
    /// </summary>
    public class ItemQueryRs
        : IItemQueryRs, IResponse
    {
        #region Backing fields
        private string _requestID;
        /// <summary>
        /// Stays 0 when the statusCode attribute is missing or is not an integer, because FromXml
        /// then leaves the field at its default.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// retCount and iteratorRemainingCount follow the same rule as _statusCode: 0 when the
        /// attribute is absent or unparsable.
        /// </summary>
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        /// <summary>
        /// Null after FromXml if the response has no item record children; the constructor with
        /// true gives an empty list instead.
        /// </summary>
        private ORItemRetList _oritemRetList;
        /// <summary>
        /// Created per instance with this class's Type object and returned unchanged by Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemQueryRs));

        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        internal ItemQueryRs(bool init)
        {
            // FromXml passes false so the list is created only when item nodes are found; passing
            // true gives an empty list ready to fill.
            if (!init)
                return;
            _oritemRetList = new ORItemRetList(true);

        }
        #endregion
        #region IBTIteratorResponsType implementation
        /// <summary>
        /// IResponseType Interface implementation
        /// </summary>
        /// <returns>The IResonseType object from .NET object</returns>
        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Returns the Tag object associated with this request
        /// </summary>
        public IQBBase Detail
        {
            // Exposes the item list as the response's detail object, which is null when FromXml
            // found no item records.
            get { return this.ORItemRetList; }
        }
        #endregion
        #region IItemQueryRs implementation
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        [XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

        [XmlAttribute("iteratorID")]
        public string iteratorID { get { return _iteratorID; } }


        /// <summary>
        /// List of ORItemRet (ItemSubtotalRet|ItemDiscountRet|ItemPaymentRet|ItemSalesTaxRet|ItemSalesTaxGroupRet|ItemGroupRet|ItemServiceRet|ItemNonInventoryRet|ItemOtherChargeRet|ItemInventoryRet|ItemInventoryAssemblyRet|ItemFixedAssetRet)
        /// </summary>
        [XmlElement("ORItemRet")]
        public IORItemRetList ORItemRetList { get { return _oritemRetList; } }


        #endregion
        #region Serialization and deserialization
        /// <summary>
        /// Internal serialization method
        /// </summary>
        /// <param name="parent">The XmlNode from the parent that should be appended</param>
        internal void ToXml(XmlNode parent)
        {
            // Optional string attributes are emitted only when non-null, while the int attributes
            // below are always emitted. A response read without statusCode is therefore written
            // back with statusCode="0".
            if (_requestID != null)
            {
                XmlAttribute requestID_attrib = parent.OwnerDocument.CreateAttribute("requestID");
                requestID_attrib.Value = _requestID.ToString(); parent.Attributes.Append(requestID_attrib);
            }

            XmlAttribute statusCode_attrib = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCode_attrib.Value = _statusCode.ToString(); parent.Attributes.Append(statusCode_attrib);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverity_attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverity_attrib.Value = _statusSeverity.ToString(); parent.Attributes.Append(statusSeverity_attrib);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessage_attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessage_attrib.Value = _statusMessage.ToString(); parent.Attributes.Append(statusMessage_attrib);
            }

            XmlAttribute retCount_attrib = parent.OwnerDocument.CreateAttribute("retCount");
            retCount_attrib.Value = _retCount.ToString(); parent.Attributes.Append(retCount_attrib);

            XmlAttribute iteratorRemainingCount_attrib = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            iteratorRemainingCount_attrib.Value = _iteratorRemainingCount.ToString(); parent.Attributes.Append(iteratorRemainingCount_attrib);

            if (_iteratorID != null)
            {
                XmlAttribute iteratorID_attrib = parent.OwnerDocument.CreateAttribute("iteratorID");
                iteratorID_attrib.Value = _iteratorID.ToString(); parent.Attributes.Append(iteratorID_attrib);
            }

            if (_oritemRetList != null)
            {

                // No wrapper element is created here; each record writes directly onto the
                // response node, in list order.
                foreach (ORItemRet elem in _oritemRetList)
                {
                    elem.ToXml(parent);
                }
            }

        }
        /// <summary>
        /// Internal deserialization method
        /// </summary>
        /// <param name="node">The XmlNode from the parent node that should be deserialized</param>
        internal static ItemQueryRs FromXml(XmlNode node)
        {
            // false skips creating the list, so a response with no item records keeps a null list.
            ItemQueryRs result = new ItemQueryRs(false);

            XmlAttribute requestID = node.Attributes["requestID"];
            if (requestID != null)
                result._requestID = requestID.Value;
            XmlAttribute statusCode = node.Attributes["statusCode"];
            int statusCodeValue;
            // TryParse guards against non-numeric text: for statusCode="abc" the field keeps 0 and
            // no exception is thrown.
            if (statusCode != null && Int32.TryParse(statusCode.Value, out statusCodeValue))
                result._statusCode = statusCodeValue;
            XmlAttribute statusSeverity = node.Attributes["statusSeverity"];
            if (statusSeverity != null)
                result._statusSeverity = statusSeverity.Value;
            XmlAttribute statusMessage = node.Attributes["statusMessage"];
            if (statusMessage != null)
                result._statusMessage = statusMessage.Value;
            XmlAttribute retCount = node.Attributes["retCount"];
            int retCountValue;
            if (retCount != null && Int32.TryParse(retCount.Value, out retCountValue))
                result._retCount = retCountValue;
            XmlAttribute iteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
            int iteratorRemainingCountValue;
            if (iteratorRemainingCount != null && Int32.TryParse(iteratorRemainingCount.Value, out iteratorRemainingCountValue))
                result._iteratorRemainingCount = iteratorRemainingCountValue;
            XmlAttribute iteratorID = node.Attributes["iteratorID"];
            if (iteratorID != null)
                result._iteratorID = iteratorID.Value;
            // An XPath union of child element names, matching direct children only. SelectNodes
            // returns the matches in document order whatever the order of names here, so an
            // ItemServiceRet followed by an ItemGroupRet keeps that sequence in the list.
            string ORItemRetListItemName = "ItemServiceRet|ItemNonInventoryRet|ItemOtherChargeRet|ItemInventoryRet|ItemInventoryAssemblyRet|ItemFixedAssetRet|ItemSubtotalRet|ItemDiscountRet|ItemPaymentRet|ItemSalesTaxRet|ItemSalesTaxGroupRet|ItemGroupRet";
            XmlNodeList ORItemRetListNodeList = node.SelectNodes(ORItemRetListItemName);

            // The Count check keeps _oritemRetList null, rather than an empty list, when nothing
            // matched.
            if (ORItemRetListNodeList != null && ORItemRetListNodeList.Count > 0)
            {
                result._oritemRetList = new ORItemRetList(false);

                foreach (XmlNode itemNode in ORItemRetListNodeList)
                {
                    // Each node, whatever its element name, is handed to ORItemRet.FromXml to
                    // build the list entry.
                    result._oritemRetList.Add(ORItemRet.FromXml(itemNode));
                }
            }


            return result;
        }
        #endregion
    } // end ItemQueryRs
} // end Ability.QbfcNet.QbfcNet13
