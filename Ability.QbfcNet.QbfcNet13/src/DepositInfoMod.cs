/*
 * Carries changes to deposit details: four references (entity, account, payment method, class) and
 * three values (memo, check number, amount), read from and written to XML by the same rules as
 * DepositInfo. FromXml allocates a field only for an element it finds, passing reference elements
 * to QBBaseRef.FromXml and value text to SetAsString. ToXml writes the elements in a fixed order
 * from EntityRef to Amount. Each reference is written into a detached element that is attached
 * only if it received children, and each value is written when it is non-null and set.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositInfoMod : IDepositInfoMod {
        #region Fields
        private QBBaseRef              _entityRef;
        private QBBaseRef              _accountRef;
        private QBStringType           _memo;
        private QBStringType           _checkNumber;
        private QBBaseRef              _paymentMethodRef;
        private QBBaseRef              _classRef;
        private QBAmountType           _amount;
        /// <summary>
        /// Each instance creates its own ObjectType for this class, returned by Type.
        /// </summary>
        private ObjectType             _type = new ObjectType(typeof(DepositInfoMod));
        #endregion

        #region Constructors
        /// <summary>
        /// init true gives every field its own newly built object; init false, used by FromXml,
        /// leaves them all null so that absent elements stay absent on output.
        /// </summary>
        internal DepositInfoMod(bool init) 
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
        /// The simple-valued fields are written only when present, so a partly read object
        /// skips a missing Memo, CheckNumber or Amount.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // elements
            if( this._entityRef != null ) 
            {
                // No IsSet test applies to references: the reference serializes itself into this
                // element, and an element that stays childless is dropped.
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
                // A value that reports IsSet is appended even if ToXmlString yields null, in which
                // case the Memo element has no text.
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
                // PaymentMethodRef and ClassRef follow the same keep-only-if-filled rule, so any
                // reference whose ToXml writes nothing is left out.
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( this._classRef != null ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
                this._classRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( this._amount != null && this._amount.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Amount");
                string str = this._amount.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }            
        }

        /// <summary>
        /// Lookups go by child name, so input order is free; only the first element of each name is
        /// read. An exception from a SetAsString or QBBaseRef.FromXml call escapes without
        /// returning a partial object.
        /// </summary>
        internal static DepositInfoMod FromXml(XmlNode node)
        {
            DepositInfoMod obj = new DepositInfoMod(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["EntityRef"];
            // The reference element is handed whole to QBBaseRef.FromXml, and its result is stored
            // unchanged.
            if( elem != null ) obj._entityRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["AccountRef"];
            if( elem != null ) obj._accountRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["Memo"];
            if( elem != null )  { obj._memo = new QBStringType(false); obj._memo.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["CheckNumber"];
            if( elem != null )  { obj._checkNumber = new QBStringType(false); obj._checkNumber.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["PaymentMethodRef"];
            if( elem != null ) obj._paymentMethodRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["ClassRef"];
            if( elem != null ) obj._classRef = QBBaseRef.FromXml(elem);
            elem = (XmlElement)node["Amount"];
            // The Amount text is passed unchanged to the amount type's SetAsString; this method
            // neither trims nor checks it.
            if( elem != null )  { obj._amount = new QBAmountType(false); obj._amount.SetAsString(elem.InnerText); }
            // For example, a node with only EntityRef and Memo returns an object whose other five
            // fields are null, and a later ToXml writes at most EntityRef and then Memo.
            return obj;
        }
        #endregion
    }
}
