/*
 * Selects time tracking transactions either by a list of transaction IDs or by a filter. ToXml
 * writes one TxnID element per ID directly into the parent, then lets the filter append its own
 * elements to the same parent. FromXml collects direct TxnID children into a new list, leaving the
 * list null when there are none. It always builds the filter from the same node, so after parsing
 * the filter field is set even when IDs were read.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORTimeTrackingTxnQuery : IORTimeTrackingTxnQuery, IQBBase
    {
        BSTRList _txnIDList;
        TimeTrackingTxnFilter _timeTrackingTxnFilter;

        ENORTimeTrackingTxnQuery _orType;

        ObjectType _type = new ObjectType(typeof(ORTimeTrackingTxnQuery));

        /// <summary>
        /// With init true both the list and the filter exist, so ToXml can write IDs and filter
        /// output together.
        /// </summary>
        internal ORTimeTrackingTxnQuery(bool init)
        {
            if (!init)
                return;
            _txnIDList = new BSTRList(true);
            _timeTrackingTxnFilter = new TimeTrackingTxnFilter(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("TxnID")]
        public IBSTRList TxnIDList
        {
            get { return _txnIDList; }
        }

        [XmlElement("TimeTrackingTxnFilter")]
        public ITimeTrackingTxnFilter TimeTrackingTxnFilter
        {
            get { return _timeTrackingTxnFilter; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORTimeTrackingTxnQuery ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_txnIDList != null)
            {
                // For IDs "1" and "2" this appends two TxnID elements in list order; an empty list
                // writes nothing.
                foreach (string item in _txnIDList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            if (_timeTrackingTxnFilter != null)
                _timeTrackingTxnFilter.ToXml(parent);

        }

        internal static ORTimeTrackingTxnQuery FromXml(XmlNode node)
        {
            ORTimeTrackingTxnQuery or = new ORTimeTrackingTxnQuery(false);
            XmlNodeList children = node.SelectNodes("TxnID");
            // The list is created only when at least one TxnID child exists; that null or non-null
            // state later decides ortype.
            if (children != null && children.Count > 0)
            {
                or._txnIDList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._txnIDList.Add(xn.InnerText);
                }
                or._orType = ENORTimeTrackingTxnQuery.ortttqTxnIDList;
            }

            // The filter is always parsed after the list; ortype names it only when no TxnID was
            // read.
            or._timeTrackingTxnFilter = Ability.QbfcNet.QbfcNet13.TimeTrackingTxnFilter.FromXml(node);
            if (or._txnIDList == null)
                or._orType = ENORTimeTrackingTxnQuery.ortttqTimeTrackingTxnFilter;

            return or;
        }

    }


    #endregion

}
