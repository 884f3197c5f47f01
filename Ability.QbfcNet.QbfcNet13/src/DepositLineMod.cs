/*
 * Describes a change to one deposit line: a TxnLineID element followed by the content of an
 * ORDepositLineMod. ToXml writes TxnLineID first, when it is set, and then lets ORDepositLineMod
 * write into the same parent without a wrapper. FromXml reads TxnLineID by name and hands the
 * whole node to ORDepositLineMod.FromXml.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineMod : IDepositLineMod {
        #region Fields
        private QBIDType               _txnLineID;
        private ORDepositLineMod       _ordepositLineMod;
        private ObjectType             _type = new ObjectType(typeof(DepositLineMod));
        #endregion

        #region Constructors
        /// <summary>
        /// init false leaves both fields null, which is the starting point FromXml uses.
        /// </summary>
        internal DepositLineMod(bool init) 
        {
            if( !init ) return;

            _txnLineID = new QBIDType(true);
            _ordepositLineMod = new ORDepositLineMod(true);
        }

        #endregion

        #region Properties
        public IObjectType Type          
        { 
            get
            {
                return _type;
            }
        }

        [XmlElement("TxnLineID")]
        public IQBIDType TxnLineID        
        { 
            get 
            { 
                return _txnLineID;
            }
        }

        [XmlElement("ORDepositLineMod")]
        public IORDepositLineMod ORDepositLineMod    
        { 
            get 
            { 
                return _ordepositLineMod;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // elements
            if( this._txnLineID != null && this._txnLineID.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TxnLineID");
                string str = this._txnLineID.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._ordepositLineMod != null ) 
            {
                // The ORDepositLineMod content goes directly under parent, after any TxnLineID, so
                // both share one element.
                this._ordepositLineMod.ToXml(parent);
            }
        }

        internal static DepositLineMod FromXml(XmlNode node)
        {
            DepositLineMod obj = new DepositLineMod(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["TxnLineID"];
            if( elem != null )  { obj._txnLineID = new QBIDType(false); obj._txnLineID.SetAsString(elem.InnerText); }
            // Unlike TxnLineID, this part is parsed from node unconditionally, whatever elements
            // the node contains.
            obj._ordepositLineMod = Ability.QbfcNet.QbfcNet13.ORDepositLineMod.FromXml(node);

            // A node without TxnLineID gives a null _txnLineID, so a later ToXml writes only the
            // ORDepositLineMod content.
            return obj;
        }
        #endregion
    }
}
