/*
 * Holds deposit details made of four references (entity, account, payment method, class) and three
 * values (memo, check number, amount), and converts them to and from XML. FromXml sets a field
 * only when its element exists, passing reference elements to QBBaseRef.FromXml and reading the
 * rest through SetAsString. ToXml writes the seven elements in a fixed order and treats the two
 * kinds differently. A reference is serialized into a fresh element that is kept only if it gained
 * children, while a value is written when it reports IsSet.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositInfo : IDepositInfo {
        #region Fields
        /// <summary>
        /// The field order here matches the element order ToXml writes, from EntityRef through
        /// Amount.
        /// </summary>
        private QBBaseRef              _entityRef;
        private QBBaseRef              _accountRef;
        private QBStringType           _memo;
        private QBStringType           _checkNumber;
        private QBBaseRef              _paymentMethodRef;
        private QBBaseRef              _classRef;
        private QBAmountType           _amount;
        private ObjectType             _type = new ObjectType(typeof(DepositInfo));
        #endregion

        #region Constructors
        /// <summary>
        /// With init true every reference and value starts as a newly built object; with false all
        /// stay null for FromXml to fill selectively.
        /// </summary>
        internal DepositInfo(bool init) 
        {
            if( !init ) return;

            _entityRef = new QBBaseRef(true);
            _accountRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _checkNumber = new QBStringType(true);
            _paymentMethodRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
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

        [XmlElement("EntityRef")]
        public IQBBaseRef EntityRef      
        { 
            get 
            { 
                return _entityRef;
            }
        }

        [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef      
        { 
            get 
            { 
                return _accountRef;
            }
        }

        [XmlElement("Memo")]
        public IQBStringType Memo         
        { 
            get 
            { 
                return _memo;
            }
        }

        [XmlElement("CheckNumber")]
        public IQBStringType CheckNumber      
        { 
            get 
            { 
                return _checkNumber;
            }
        }

        [XmlElement("PaymentMethodRef")]
        public IQBBaseRef PaymentMethodRef    
        { 
            get 
            { 
                return _paymentMethodRef;
            }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef        
        { 
            get 
            { 
                return _classRef;
            }
        }

        [XmlElement("Amount")]
        public IQBAmountType Amount       
        { 
            get 
            { 
                return _amount;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Reference fields and simple values are checked for null, so an object read from XML
        /// without Memo, CheckNumber or Amount leaves those elements out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // elements
            if( this._entityRef != null ) 
            {
                // A reference is not tested with IsSet; its ToXml fills a detached element, and
                // that element is attached only if something was written, so a reference that
                // writes nothing leaves no EntityRef.
                XmlElement elem = parent.OwnerDocument.CreateElement("EntityRef");
                this._entityRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( this._accountRef != null ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("AccountRef");
                this._accountRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( this._memo != null && this._memo.IsSet() ) 
            {
                // Unlike a reference, a set value is always appended, even when ToXmlString
                // returns null and the element is left empty.
                XmlElement elem = parent.OwnerDocument.CreateElement("Memo");
                string str = this._memo.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._checkNumber != null && this._checkNumber.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("CheckNumber");
                string str = this._checkNumber.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._paymentMethodRef != null ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("PaymentMethodRef");
                this._paymentMethodRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( this._classRef != null ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
                this._classRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            // The Amount text comes straight from the amount type's ToXmlString; no rounding or
            // sign check happens here.
            if( this._amount != null && this._amount.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Amount");
                string str = this._amount.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }            
        }

        /// <summary>
        /// node[name] returns the first child element with that name, so element order in the input
        /// does not matter and duplicates after the first are ignored.
        /// </summary>
        internal static DepositInfo FromXml(XmlNode node)
        {
            DepositInfo obj = new DepositInfo(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["EntityRef"];
            // Reference elements are parsed whole by QBBaseRef.FromXml, and its result is stored
            // as returned.
            if( elem != null ) obj._entityRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["AccountRef"];
            if( elem != null ) obj._accountRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["Memo"];
            // A value gets a new object made with init false and is then given the element text;
            // an empty Memo element still yields an object, which receives the empty string
            // through SetAsString.
            if( elem != null )  { obj._memo = new QBStringType(false); obj._memo.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["CheckNumber"];
            if( elem != null )  { obj._checkNumber = new QBStringType(false); obj._checkNumber.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["PaymentMethodRef"];
            if( elem != null ) obj._paymentMethodRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["ClassRef"];
            if( elem != null ) obj._classRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["Amount"];
            if( elem != null )  { obj._amount = new QBAmountType(false); obj._amount.SetAsString(elem.InnerText); }
            // For example, input with only AccountRef and Amount gives an object with those two
            // fields and five nulls; ToXml then writes AccountRef, if QBBaseRef wrote any
            // children, followed by Amount, if it reports IsSet.
            return obj;
        }
        #endregion
    }
}
