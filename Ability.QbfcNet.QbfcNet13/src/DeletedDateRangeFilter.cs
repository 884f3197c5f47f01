/*
 * Holds a filter on deletion dates with optional from and to bounds and converts it to and from
 * FromDeletedDate and ToDeletedDate child elements. FromXml sets only the bounds present in the
 * node. ToXml writes From before To and skips any bound that is null or not set, so a filter with
 * just one bound yields one element.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DeletedDateRangeFilter : IDeletedDateRangeFilter {
        #region Fields
        private QBDateTimeType         _fromDeletedDate;
        private QBDateTimeType         _toDeletedDate;
        /// <summary>
        /// Each instance has its own ObjectType for this class, exposed by Type.
        /// </summary>
        private ObjectType             _type = new ObjectType(typeof(DeletedDateRangeFilter));
        #endregion

        #region Constructors
        /// <summary>
        /// With init false both bounds stay null; FromXml builds its objects this way.
        /// </summary>
        internal DeletedDateRangeFilter(bool init) 
        {
            if( !init ) return;

            _fromDeletedDate = new QBDateTimeType(true);
            _toDeletedDate = new QBDateTimeType(true);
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

        [XmlElement("FromDeletedDate")]
        public IQBDateTimeType FromDeletedDate    
        { 
            get 
            { 
                return _fromDeletedDate;
            }
        }

        [XmlElement("ToDeletedDate")]
        public IQBDateTimeType ToDeletedDate  
        { 
            get 
            { 
                return _toDeletedDate;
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
            if( this._fromDeletedDate != null && this._fromDeletedDate.IsSet() ) 
            {
                // Nothing compares the two dates, so a from date later than the to date is written
                // as given.
                XmlElement elem = parent.OwnerDocument.CreateElement("FromDeletedDate");
                string str = this._fromDeletedDate.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }
            if( this._toDeletedDate != null && this._toDeletedDate.IsSet() ) 
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ToDeletedDate");
                string str = this._toDeletedDate.ToXmlString();
                if( str != null ) elem.InnerText = str;
                parent.AppendChild(elem);
            }            
        }

        internal static DeletedDateRangeFilter FromXml(XmlNode node)
        {
            DeletedDateRangeFilter obj = new DeletedDateRangeFilter(false);
            XmlElement elem;

            // elements
            elem = (XmlElement)node["FromDeletedDate"];
            // Each bound is read on its own: an absent element leaves that bound null and ToXml
            // later leaves it out, while a duplicate is ignored because only the first match is
            // used.
            if( elem != null )  { obj._fromDeletedDate = new QBDateTimeType(false); obj._fromDeletedDate.SetAsString(elem.InnerText); }
            elem = (XmlElement)node["ToDeletedDate"];
            if( elem != null )  { obj._toDeletedDate = new QBDateTimeType(false); obj._toDeletedDate.SetAsString(elem.InnerText); }
            return obj;
        }
        #endregion
    }
}
