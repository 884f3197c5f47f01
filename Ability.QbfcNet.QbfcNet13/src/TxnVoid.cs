/*
 * Holds the two values of a void request, the transaction's void type and its ID, and converts
 * them to and from XML elements of the same names. FromXml sets a field only when its element is
 * present, and ToXml writes a field only when it is non-null and set, so an element missing on
 * input stays missing on output.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The TxnVoid class.
    /// 
    /// </summary>
    public class TxnVoid : ITxnVoid
    {
        private QBENTxnVoidTypeType _txnVoidType;
        private QBIDType _txnID;

        private ObjectType _type = new ObjectType(typeof(TxnVoid));

        /// <summary> 
		/// A TxnVoid Constructor 
		/// </summary> 
		internal TxnVoid (Boolean init)
        {
            // With false both fields stay null, which is the starting point FromXml needs.
            if (init==false) return;
            this._txnVoidType = new QBENTxnVoidTypeType(true);
            this._txnID = new QBIDType(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("TxnVoidType")]
        public IQBENTxnVoidTypeType TxnVoidType { get
            {
                return _txnVoidType;
            }}
        [XmlElement("TxnID")]
        public IQBIDType TxnID { get
            {
                return _txnID;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // TxnVoidType is written before TxnID; the output order follows these two blocks, and
            // a set value whose ToXmlString returns null is appended as an empty element.
            if (this._txnVoidType != null && this._txnVoidType.IsSet())
            {
                System.Xml.XmlElement txnvoidtype = parent.OwnerDocument.CreateElement("TxnVoidType");
                string txnvoidtypeStr = this._txnVoidType.ToXmlString();
                if (txnvoidtypeStr != null) txnvoidtype.InnerText = txnvoidtypeStr;
                parent.AppendChild(txnvoidtype);
            }

            if (this._txnID != null && this._txnID.IsSet())
            {
                System.Xml.XmlElement txnid = parent.OwnerDocument.CreateElement("TxnID");
                string txnidStr = this._txnID.ToXmlString();
                if (txnidStr != null) txnid.InnerText = txnidStr;
                parent.AppendChild(txnid);
            }
        }

        static internal TxnVoid FromXml(System.Xml.XmlNode node)
        {
            var ret = new TxnVoid(false);
            {
                System.Xml.XmlElement txnvoidtype = node["TxnVoidType"] as System.Xml.XmlElement;
                System.Xml.XmlNode txnvoidtypeNode = txnvoidtype;
                if (txnvoidtype != null)
                {
                    ret._txnVoidType = new QBENTxnVoidTypeType(false);
                    // Only the first TxnVoidType child is read, because the indexer returns the
                    // first match; its text goes to SetAsString as is.
                    ret._txnVoidType.SetAsString(txnvoidtypeNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement txnid = node["TxnID"] as System.Xml.XmlElement;
                System.Xml.XmlNode txnidNode = txnid;
                if (txnid != null)
                {
                    ret._txnID = new QBIDType(false);
                    ret._txnID.SetAsString(txnidNode.InnerText);
                }
            }
            return ret;
        }
    }
}
