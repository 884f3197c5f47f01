/*
 * Describes one deposit line to add: an optional defMacro attribute plus the line content held by
 * an ORDepositLineAdd. The attribute is read and written on the node itself. The ORDepositLineAdd
 * content is written straight into the same parent rather than inside a wrapper element, so the
 * line's children sit directly under the node that FromXml later reads.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineAdd : IDepositLineAdd {
        #region Fields
        private QBStringType           _defMacro;
        private ORDepositLineAdd       _ordepositLineAdd;
        private ObjectType             _type = new ObjectType(typeof(DepositLineAdd));
        #endregion

        #region Constructors
        internal DepositLineAdd(bool init) 
        {
            if( !init ) return;

            _defMacro = new QBStringType(true);
            _ordepositLineAdd = new ORDepositLineAdd(true);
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

        [XmlAttribute("defMacro")]
        public IQBStringType defMacro     
        { 
            get 
            { 
                return _defMacro;               
            }
        }

        [XmlElement("ORDepositLineAdd")]
        public IORDepositLineAdd ORDepositLineAdd    
        { 
            get 
            { 
                return _ordepositLineAdd;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// defMacro is written with ToString, not ToXmlString, and only when it is non-null and
        /// set.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // attribute
            if( _defMacro != null && _defMacro.IsSet() ) 
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro");
                attr.Value = _defMacro.ToString();
                parent.Attributes.Append(attr);
            }            

            // elements
            if( this._ordepositLineAdd != null ) 
            {
                // Passing parent rather than a new child places the ORDepositLineAdd elements on
                // the same node as the defMacro attribute.
                this._ordepositLineAdd.ToXml(parent);
            }
        }

        internal static DepositLineAdd FromXml(XmlNode node)
        {
            DepositLineAdd obj = new DepositLineAdd(false);
            XmlAttribute attr;

            // attributes
            attr = node.Attributes["defMacro"];
            if( attr != null ) { obj._defMacro = new QBStringType(false); obj._defMacro.SetAsString(attr.Value); }

            // elements
            obj._ordepositLineAdd = Ability.QbfcNet.QbfcNet13.ORDepositLineAdd.FromXml(node);

            // The ORDepositLineAdd part was parsed from this same node with no presence check,
            // which matches how ToXml writes it without a wrapper.
            return obj;
        }
        #endregion
    }
}
