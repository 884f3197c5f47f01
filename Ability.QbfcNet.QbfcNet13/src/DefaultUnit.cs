/*
 * Carries a unit-of-measure choice as two optional values, UnitUsedFor and Unit, and converts them
 * to and from child elements of those names. FromXml creates only the values whose elements are
 * present, and ToXml writes UnitUsedFor and then Unit, each only when it is non-null and set.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DefaultUnit : IDefaultUnit {
        #region Fields
        private QBENUnitUsedForType    _unitUsedFor;
        private QBStringType           _unit;
        private ObjectType             _type = new ObjectType(typeof(DefaultUnit));
        #endregion

        #region Constructors
        /// <summary>
        /// With init false both fields stay null, which FromXml relies on to tell missing elements
        /// apart.
        /// </summary>
        internal DefaultUnit(bool init) 
        {
            if( !init ) return;

            _unitUsedFor = new QBENUnitUsedForType(true);
            _unit = new QBStringType(true);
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

        [XmlElement("UnitUsedFor")]
        public IQBENUnitUsedForType UnitUsedFor  
        { 
            get 
            { 
                return _unitUsedFor;
            }
        }

        [XmlElement("Unit")]
        public IQBStringType Unit         
        { 
            get 
            { 
                return _unit;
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
            if( this._unitUsedFor != null && this._unitUsedFor.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("UnitUsedFor");
                // UnitUsedFor is written as the enum type's XML text; if that text is null, the
                // element is appended empty.
                string str = this._unitUsedFor.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._unit != null && this._unit.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Unit");
                string str = this._unit.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }            
        }

        internal static DefaultUnit FromXml(XmlNode node)
        {
            DefaultUnit obj = new DefaultUnit(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["UnitUsedFor"];
            // Each element found gets a value object built with init false and filled from its
            // InnerText; a missing element leaves its field null, and a repeated one is read only
            // once, from its first occurrence.
            if( elem != null ) { obj._unitUsedFor = new QBENUnitUsedForType(false); obj._unitUsedFor.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["Unit"];
            if( elem != null ) { obj._unit = new QBStringType(false); obj._unit.SetAsString(elem.InnerText); }
            return obj;
        }
        #endregion
    }
}
