/*
 * Holds the criteria that narrow a billing-rate query: a result limit, a modified-date range, a
 * name filter and an item reference. ToXml writes each scalar that has a value as its own child
 * element. It then lets ORNameFilter write straight onto the same parent and adds ItemRef last,
 * and the output element order follows these steps. FromXml reads the scalars only when their
 * elements exist and always hands the same node to ORNameFilter for parsing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class BillingRateFilter: IBillingRateFilter, IQBBase
    {
        private QBIntType _maxReturned;
        private QBDateTimeType _fromModifiedDate;
        private QBDateTimeType _toModifiedDate;
        private ORNameFilter _ornameFilter;
        private QBBaseRef _itemRef;
        private ObjectType _type = new ObjectType(typeof(BillingRateFilter));
        /// <summary>
        /// With init true every criterion starts as an empty object; with false they stay null so
        /// that FromXml sets only the ones present.
        /// </summary>
        internal BillingRateFilter(bool init)
        {
            if (!init)
            {
                return;
            }
            _maxReturned = new QBIntType(true);
            _fromModifiedDate = new QBDateTimeType(true);
            _toModifiedDate = new QBDateTimeType(true);
            _ornameFilter = new ORNameFilter(true);
            _itemRef = new QBBaseRef(true);
        }
        #region Public Properties
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        [XmlElement("MaxReturned")]
        public IQBIntType MaxReturned
        {
			get
			{
				return _maxReturned;
			}
		}
        [XmlElement("FromModifiedDate")]
        public IQBDateTimeType FromModifiedDate
        {
			get
			{
				return _fromModifiedDate;
			}
		}
        [XmlElement("ToModifiedDate")]
        public IQBDateTimeType ToModifiedDate
        {
			get
			{
				return _toModifiedDate;
			}
		}

        [XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter
        {
			get
			{
				return _ornameFilter;
			}
		}

        [XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
        {
			get
			{
				return _itemRef;
			}
		}

        #endregion
        #region internal Methods

        internal void ToXml(XmlNode parent)
        {
            // A criterion is written only when it exists and IsSet reports a value; an untouched
            // filter adds no MaxReturned element.
            if ((_maxReturned != null) && _maxReturned.IsSet())
            {
                System.Xml.XmlElement element_MaxReturned = parent.OwnerDocument.CreateElement("MaxReturned");
                string strval_MaxReturned = _maxReturned.ToXmlString();
                // A null string still produces the element, just with no text.
                if (strval_MaxReturned != null)
                {
                    element_MaxReturned.InnerText = strval_MaxReturned;
                }
                parent.AppendChild(element_MaxReturned);
            }
            
            if ((_fromModifiedDate != null) && _fromModifiedDate.IsSet())
            {
                System.Xml.XmlElement element_FromModifiedDate = parent.OwnerDocument.CreateElement("FromModifiedDate");
                string strval_FromModifiedDate = _fromModifiedDate.ToXmlString();
                if (strval_FromModifiedDate != null)
                {
                    element_FromModifiedDate.InnerText = strval_FromModifiedDate;
                }
                parent.AppendChild(element_FromModifiedDate);
            }
            
            if ((_toModifiedDate != null) && _toModifiedDate.IsSet())
            {
                System.Xml.XmlElement element_ToModifiedDate = parent.OwnerDocument.CreateElement("ToModifiedDate");
                string strval_ToModifiedDate = _toModifiedDate.ToXmlString();
                if (strval_ToModifiedDate != null)
                {
                    element_ToModifiedDate.InnerText = strval_ToModifiedDate;
                }
                parent.AppendChild(element_ToModifiedDate);
            }
            // The name filter gets the parent itself, not a wrapper element, so its elements sit
            // beside MaxReturned and the dates instead of inside an ORNameFilter tag.
            if (_ornameFilter != null)
            {
                _ornameFilter.ToXml(parent);
            }
            
            if (_itemRef != null)
            {
                XmlElement element_ItemRef = parent.OwnerDocument.CreateElement("ItemRef");
                _itemRef.ToXml(element_ItemRef);
                // An ItemRef that wrote nothing is not appended, so an empty reference leaves no
                // tag.
                if (element_ItemRef.HasChildNodes)
                {
                    parent.AppendChild(element_ItemRef);
                }
            }
        }
        
        internal static BillingRateFilter FromXml(XmlNode node)
        { 
            BillingRateFilter retnode = new BillingRateFilter(false);
            XmlElement element_maxreturned = node["MaxReturned"];
            if (element_maxreturned != null)
            {
                // A fresh uninitialized value is created and then parsed from the element text by
                // SetAsString.
                retnode._maxReturned = new QBIntType( false );
                retnode._maxReturned.SetAsString(element_maxreturned.InnerText);
            }        
            XmlElement element_fromModifiedDate = node["FromModifiedDate"];
            if (element_fromModifiedDate != null)
            {
                retnode._fromModifiedDate = new QBDateTimeType( false );
                retnode._fromModifiedDate.SetAsString(element_fromModifiedDate.InnerText);
            }        
            XmlElement element_toModifiedDate = node["ToModifiedDate"];
            if (element_toModifiedDate != null)
            {
                retnode._toModifiedDate = new QBDateTimeType( false );
                retnode._toModifiedDate.SetAsString(element_toModifiedDate.InnerText);
            }        

            // Called whether or not any name-filter element exists, and with the whole filter
            // node, because the name-filter elements have no wrapper of their own to look up.
            retnode._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);		    
            XmlElement element_ItemRef = node["ItemRef"];
            if (element_ItemRef != null)
            { 
                retnode._itemRef = QBBaseRef.FromXml(element_ItemRef);
            }        
            return retnode;
        }
        #endregion
    }
}
