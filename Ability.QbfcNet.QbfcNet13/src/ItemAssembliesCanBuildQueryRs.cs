/*
 * Models the response to the assembly build query: status attributes plus one
 * ItemAssembliesCanBuildRet result. ToXml writes requestID, statusSeverity and statusMessage only
 * when non-null. It always writes statusCode, since that is an int defaulting to 0, and then the
 * result element if that element received content. FromXml starts from an instance whose fields
 * are all null or 0. It copies string attributes as they stand, parses statusCode with
 * int.TryParse, and hands the ItemAssembliesCanBuildRet child to that type's own FromXml. Detail
 * exposes the single result, which is null after parsing a node that lacks one.
 */
using System;
using System.Xml;
using Ability;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13 {

    /// <summary>
    /// class that models XmlSchemaType `ItemAssembliesCanBuildQueryRs`
    /// </summary>
    public class ItemAssembliesCanBuildQueryRs : IItemAssembliesCanBuildQueryRs, IResponse {

        #region Property owner backings
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ItemAssembliesCanBuildRet _itemAssembliesCanBuildRet;
        #endregion
        readonly ResponseType _type = new ResponseType(typeof(ItemAssembliesCanBuildQueryRs));
        /// <summary>
        /// With init true, an initialized result object is created. The status fields stay null or
        /// 0 either way.
        /// </summary>
        internal ItemAssembliesCanBuildQueryRs(bool init)
        {
          if(!init) return;
          _itemAssembliesCanBuildRet = new ItemAssembliesCanBuildRet(true);
        }
        public IResponseType Type { get { return _type; } }
        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }
        /// <summary>
        /// Detail returns the single result object, not a list.
        /// </summary>
        public IQBBase Detail { get { return ItemAssembliesCanBuildRet; } }
        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// Type `ItemAssembliesCanBuildRet`
        /// </summary>
        [System.Xml.Serialization.XmlElement("ItemAssembliesCanBuildRet")]
        public IItemAssembliesCanBuildRet ItemAssembliesCanBuildRet { get{ return _itemAssembliesCanBuildRet; } }



        /// <summary>
        /// statusCode is always written; the string status attributes only when set. The result
        /// element is appended only if it produced child nodes.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if(_requestID != null)
            {
                var attr_requestID = parent.OwnerDocument.CreateAttribute("requestID");
                attr_requestID.Value = _requestID.ToString();
                parent.Attributes.Append(attr_requestID);
            }
            // statusCode has no null state, so it is always emitted. An unset response writes
            // statusCode="0".
            var attr_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attr_statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attr_statusCode);
            if(_statusSeverity != null)
            {
                var attr_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr_statusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr_statusSeverity);
            }
            if(_statusMessage != null)
            {
                var attr_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr_statusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr_statusMessage);
            }
            if(_itemAssembliesCanBuildRet != null)
            {
                // The result element is filled while detached and appended only if it gained child
                // nodes. A result with nothing set produces no ItemAssembliesCanBuildRet element.
                System.Xml.XmlElement el_ItemAssembliesCanBuildRet = parent.OwnerDocument.CreateElement("ItemAssembliesCanBuildRet");
                _itemAssembliesCanBuildRet.ToXml(el_ItemAssembliesCanBuildRet);
                if(el_ItemAssembliesCanBuildRet.HasChildNodes)
                    parent.AppendChild(el_ItemAssembliesCanBuildRet);
            }
        }


        internal static ItemAssembliesCanBuildQueryRs FromXml(System.Xml.XmlNode node)
        {
            // Built with init false, so _itemAssembliesCanBuildRet stays null unless the node
            // contains the result element.
            var result = new ItemAssembliesCanBuildQueryRs(false);

            var attr_requestID = node.Attributes["requestID"];
            if(attr_requestID != null)
            {
                result._requestID = attr_requestID.Value;
            }

            var attr_statusCode = node.Attributes["statusCode"];
            // A missing or non-numeric statusCode leaves 0. For example, "0" and "x" both end as
            // 0, while "3" gives 3.
            if(attr_statusCode != null && int.TryParse(attr_statusCode.Value, out int val_statusCode))
            {
                result._statusCode = val_statusCode;
            }

            var attr_statusSeverity = node.Attributes["statusSeverity"];
            if(attr_statusSeverity != null)
            {
                result._statusSeverity = attr_statusSeverity.Value;
            }

            var attr_statusMessage = node.Attributes["statusMessage"];
            if(attr_statusMessage != null)
            {
                result._statusMessage = attr_statusMessage.Value;
            }
            // The node indexer takes the first ItemAssembliesCanBuildRet child. That child
            // element, not the response node, is passed to the result's FromXml.
            var el_ItemAssembliesCanBuildRet = node["ItemAssembliesCanBuildRet"];
            if(el_ItemAssembliesCanBuildRet != null)
            {
                result._itemAssembliesCanBuildRet = Ability.QbfcNet.QbfcNet13.ItemAssembliesCanBuildRet.FromXml(el_ItemAssembliesCanBuildRet);
            }
            return result;
        }
    }
}
