/*
 * Holds the status attributes, a stored retCount and a list of result objects for one query
 * response, and converts them to and from XML. FromXml reads the attributes, skipping any that are
 * missing and leaving statusCode and retCount at 0 when they don't parse. It then gathers each
 * direct OtherNameRet child, in document order, into an OtherNameRetList. ToXml writes every item
 * of that list back as its own OtherNameRet element, and Detail returns the list itself.
 */
#pragma warning disable 0169

using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class OtherNameQueryRs : Ability.QbfcNet.QbfcNet13.IOtherNameQueryRs {
        private ResponseType _type = new ResponseType (typeof (OtherNameQueryRs));
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Parsed from the retCount attribute, and 0 when the attribute is absent or unparsable.
        /// Nothing in this class updates it when the list changes.
        /// </summary>
        private int _retCount;
        private OtherNameRetList _otherNameRetList;

        internal OtherNameQueryRs (bool init)
        {
            if (init) {
                // Only the list needs creating here; the status fields and retCount start at their
                // defaults.
                _otherNameRetList = new OtherNameRetList (true);
            }
        }

        public IResponseType Type
        {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Throws NotImplementedException on read, as does iteratorRemainingCount. retCount, unlike
        /// in the single-result response, returns the stored value.
        /// </summary>
        public string iteratorID {
            get {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount {
            get {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        /// <summary>
        /// Detail is the list itself, which is null after FromXml when no OtherNameRet child was
        /// present.
        /// </summary>
        public IQBBase Detail {
            get {
                return this.OtherNameRetList;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get {
                return _statusMessage;
            }
        }

        [XmlAttribute("retCount")]
        public int retCount
        {
            get {
                return _retCount;
            }
        }

        /// <summary>
        /// The element name is singular because each list item is serialized as its own
        /// OtherNameRet element.
        /// </summary>
        [XmlElement ("OtherNameRet")]
        public IOtherNameRetList OtherNameRetList
        {
            get {
                return _otherNameRetList;
            }
        }

        /// <summary>
        /// Status attributes are written, except a null string among them, which is left out.
        /// retCount is taken from the stored field, not from the list size, so the two can
        /// disagree.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            if (_requestID != null) {
                XmlAttribute _requestID_att = parent.OwnerDocument.CreateAttribute ("requestID");
                _requestID_att.Value = _requestID.ToString ();
                parent.Attributes.Append (_requestID_att);
            }
            XmlAttribute _statusCode_att = parent.OwnerDocument.CreateAttribute ("statusCode");
            _statusCode_att.Value = _statusCode.ToString ();
            parent.Attributes.Append (_statusCode_att);
            if (_statusSeverity != null) {
                XmlAttribute _statusSeverity_att = parent.OwnerDocument.CreateAttribute ("statusSeverity");
                _statusSeverity_att.Value = _statusSeverity.ToString ();
                parent.Attributes.Append (_statusSeverity_att);
            }
            if (_statusMessage != null) {
                XmlAttribute _statusMessage_att = parent.OwnerDocument.CreateAttribute ("statusMessage");
                _statusMessage_att.Value = _statusMessage.ToString ();
                parent.Attributes.Append (_statusMessage_att);
            }
            // retCount is written even when it is 0 and even when the list is null.
            XmlAttribute _retCount_att = parent.OwnerDocument.CreateAttribute ("retCount");
            _retCount_att.Value = _retCount.ToString ();
            parent.Attributes.Append (_retCount_att);
            if (_otherNameRetList != null) {
                // The explicit type in foreach casts each item, so every entry must be the
                // concrete OtherNameRet class. An item of some other IOtherNameRet type would
                // throw InvalidCastException.
                foreach (OtherNameRet item in _otherNameRetList) {
                    XmlElement _otherNameRetList_ele = parent.OwnerDocument.CreateElement ("OtherNameRet");
                    // The element is attached before item.ToXml fills it, so an item with nothing
                    // set still leaves an empty OtherNameRet element. The single-result response
                    // drops such empty elements.
                    parent.AppendChild (_otherNameRetList_ele);
                    item.ToXml (_otherNameRetList_ele);
                }
            }
        }

        internal static OtherNameQueryRs FromXml (XmlNode node)
        {
            OtherNameQueryRs ret = new OtherNameQueryRs (false);
            XmlAttribute _requestID_att = node.Attributes ["requestID"];
            if (_requestID_att != null) {
                ret._requestID = _requestID_att.Value;
            }
            XmlAttribute _statusCode_att = node.Attributes ["statusCode"];
            int _statusCode_tempVar;
            if (_statusCode_att != null && int.TryParse (_statusCode_att.Value, out _statusCode_tempVar)) {
                ret._statusCode = _statusCode_tempVar;
            }
            XmlAttribute _statusSeverity_att = node.Attributes ["statusSeverity"];
            if (_statusSeverity_att != null) {
                ret._statusSeverity = _statusSeverity_att.Value;
            }
            XmlAttribute _statusMessage_att = node.Attributes ["statusMessage"];
            if (_statusMessage_att != null) {
                ret._statusMessage = _statusMessage_att.Value;
            }
            XmlAttribute _retCount_att = node.Attributes ["retCount"];
            int _retCount_tempVar;
            if (_retCount_att != null && int.TryParse (_retCount_att.Value, out _retCount_tempVar)) {
                ret._retCount = _retCount_tempVar;
            }
            // Each matched child is parsed on its own. Two OtherNameRet children therefore give a
            // two-item list, whatever the retCount attribute says.
            XmlNodeList _otherNameRetList_List = node.SelectNodes ("OtherNameRet");
            if (_otherNameRetList_List != null && _otherNameRetList_List.Count > 0) {
                ret._otherNameRetList = new OtherNameRetList (false);
                foreach (XmlNode item in _otherNameRetList_List) {
                    // The simple name binds to the OtherNameRet class here because no member of
                    // this class is called OtherNameRet.
                    ret._otherNameRetList.Add (OtherNameRet.FromXml (item));
                }
            }

            return ret;
        }
    }
}
