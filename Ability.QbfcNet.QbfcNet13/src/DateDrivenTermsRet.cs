/*
 * Holds one set of date-driven terms as ten optional typed values and converts it to and from flat
 * XML child elements of the same names. FromXml starts from an object whose fields are all null
 * and creates a value only for each element it finds, filling it from the element text through
 * SetAsString. ToXml walks the fields in a fixed order, ListID first and DiscountPct last, and
 * writes one element for each field that is non-null and reports IsSet. Reading ignores element
 * order but writing imposes one, so a round trip can reorder the children of the source node.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DateDrivenTermsRet : IDateDrivenTermsRet {
        #region Fields
        /// <summary>
        /// ToXml writes the elements in this same order, ListID through DiscountPct.
        /// </summary>
        private QBIDType               _listID;
        private QBDateTimeType         _timeCreated;
        private QBDateTimeType         _timeModified;
        private QBStringType           _editSequence;
        private QBStringType           _name;
        private QBBoolType             _isActive;
        private QBIntType              _dayOfMonthDue;
        private QBIntType              _dueNextMonthDays;
        private QBIntType              _discountDayOfMonth;
        private QBPercentType          _discountPct;
        /// <summary>
        /// Each instance builds its own ObjectType for this class, and the Type property returns
        /// it.
        /// </summary>
        private ObjectType             _type = new ObjectType(typeof(DateDrivenTermsRet));
        #endregion

        #region Constructors
        /// <summary>
        /// The init flag chooses between a fresh value object for each of the ten fields and
        /// all-null fields; FromXml passes false so that absent elements stay null.
        /// </summary>
        internal DateDrivenTermsRet(bool init) 
        {
            if( !init ) return;

            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _dayOfMonthDue = new QBIntType(true);
            _dueNextMonthDays = new QBIntType(true);
            _discountDayOfMonth = new QBIntType(true);
            _discountPct = new QBPercentType(true);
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

        /// <summary>
        /// Like the other getters, this returns the stored field itself, so it is null for an
        /// object read from XML that had no ListID element.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID         
        { 
            get 
            { 
                return _listID;
            }
        }

        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated    
        { 
            get 
            { 
                return _timeCreated;
            }
        }

        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified   
        { 
            get 
            { 
                return _timeModified;
            }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence     
        { 
            get 
            { 
                return _editSequence;
            }
        }

        [XmlElement("Name")]
        public IQBStringType Name         
        { 
            get 
            { 
                return _name;
            }
        }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive       
        { 
            get 
            { 
                return _isActive;
            }
        }

        [XmlElement("DayOfMonthDue")]
        public IQBIntType DayOfMonthDue   
        { 
            get 
            { 
                return _dayOfMonthDue;
            }
        }

        [XmlElement("DueNextMonthDays")]
        public IQBIntType DueNextMonthDays    
        { 
            get 
            { 
                return _dueNextMonthDays;
            }
        }

        [XmlElement("DiscountDayOfMonth")]
        public IQBIntType DiscountDayOfMonth  
        { 
            get 
            { 
                return _discountDayOfMonth;
            }
        }

        [XmlElement("DiscountPct")]
        public IQBPercentType DiscountPct     
        { 
            get 
            { 
                return _discountPct;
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
            if( this._listID != null && this._listID.IsSet() ) 
            {
                // The IsSet check comes before the element is created, so a field that exists but
                // holds no value adds nothing, not even an empty element.
                XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
                string str = this._listID.ToXmlString();
                // If ToXmlString returns null, the element is still appended, just with no text.
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._timeCreated != null && this._timeCreated.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TimeCreated");
                string str = this._timeCreated.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._timeModified != null && this._timeModified.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TimeModified");
                string str = this._timeModified.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._editSequence != null && this._editSequence.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
                string str = this._editSequence.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._name != null && this._name.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Name");
                string str = this._name.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._isActive != null && this._isActive.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
                string str = this._isActive.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._dayOfMonthDue != null && this._dayOfMonthDue.IsSet() ) 
            {
                // The three integer fields are written one by one, and nothing here checks how
                // they relate, so any combination the caller set is written out.
                XmlElement elem = parent.OwnerDocument.CreateElement("DayOfMonthDue");
                string str = this._dayOfMonthDue.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._dueNextMonthDays != null && this._dueNextMonthDays.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("DueNextMonthDays");
                string str = this._dueNextMonthDays.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._discountDayOfMonth != null && this._discountDayOfMonth.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("DiscountDayOfMonth");
                string str = this._discountDayOfMonth.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._discountPct != null && this._discountPct.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("DiscountPct");
                string str = this._discountPct.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }            
        }

        /// <summary>
        /// Each element is looked up by name among node's children, so input order does not matter;
        /// node[name] yields the first match, so any repeat of an element after the first is
        /// ignored.
        /// </summary>
        internal static DateDrivenTermsRet FromXml(XmlNode node)
        {
            // There is no try/catch, so an exception from any SetAsString call leaves FromXml and
            // no partly filled object is returned.
            DateDrivenTermsRet obj = new DateDrivenTermsRet(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["ListID"];
            // Each element found gets a new value object made with init false and then filled from
            // InnerText; an empty element still creates the object and passes it an empty string.
            if( elem != null )  { obj._listID = new QBIDType(false); obj._listID.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["TimeCreated"];
            if( elem != null )  { obj._timeCreated = new QBDateTimeType(false); obj._timeCreated.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["TimeModified"];
            if( elem != null )  { obj._timeModified = new QBDateTimeType(false); obj._timeModified.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["EditSequence"];
            if( elem != null )  { obj._editSequence = new QBStringType(false); obj._editSequence.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["Name"];
            if( elem != null )  { obj._name = new QBStringType(false); obj._name.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["IsActive"];
            // The IsActive text goes to the bool type's SetAsString exactly as written; this
            // method does no parsing or checking of its own.
            if( elem != null )  { obj._isActive = new QBBoolType(false); obj._isActive.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["DayOfMonthDue"];
            if( elem != null )  { obj._dayOfMonthDue = new QBIntType(false); obj._dayOfMonthDue.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["DueNextMonthDays"];
            if( elem != null )  { obj._dueNextMonthDays = new QBIntType(false); obj._dueNextMonthDays.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["DiscountDayOfMonth"];
            if( elem != null )  { obj._discountDayOfMonth = new QBIntType(false); obj._discountDayOfMonth.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["DiscountPct"];
            if( elem != null )  { obj._discountPct = new QBPercentType(false); obj._discountPct.SetAsString(elem.InnerText); }
            // For input holding only Name and DayOfMonthDue, the returned object has those two
            // fields and eight nulls, and a later ToXml writes Name and then DayOfMonthDue,
            // provided both report IsSet.
            return obj;
        }
        #endregion
    }
}
