/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Wraps a single MaxCapacity integer that is read from and written to a child element of the
    /// same name.
    /// </summary>
    public class CustomerTypeMetaData : ICustomerTypeMetaData,IQBBase {
        
        private QBIntType _maxCapacity = null;
        
        

        private ObjectType _type = new ObjectType(typeof(CustomerTypeMetaData));

           /// <summary>
           /// With init true the MaxCapacity holder is created up front so callers can set it;
           /// FromXml passes false, so the field stays null unless the element is present.
           /// </summary>
           internal CustomerTypeMetaData(bool init){if(!init){return;}
        			_maxCapacity = new QBIntType(true);
        }
        
        public IObjectType Type {
            get {
                return _type;
            }
        }
        
        [XmlElement("MaxCapacity")]
        public IQBIntType MaxCapacity {
            get {
                return _maxCapacity;
            }
        }
        
        
         internal void ToXml(System.Xml.XmlNode parent) {
            // Nothing is written when the field is null or not set; a null string from ToXmlString
            // still appends an empty MaxCapacity element.
            if(_maxCapacity!=null && _maxCapacity.IsSet()){
                XmlElement myMaxCapacity = parent.OwnerDocument.CreateElement("MaxCapacity");
                string my_MaxCapacity = _maxCapacity.ToXmlString();
                if(my_MaxCapacity!=null){myMaxCapacity.InnerText = my_MaxCapacity;}
                parent.AppendChild(myMaxCapacity);
            }
        }
       
        internal static CustomerTypeMetaData FromXml(System.Xml.XmlNode node) {
            var my = new CustomerTypeMetaData(false);
     
            	
            // The indexer returns the first child element named MaxCapacity, or null when it is
            // absent.
            XmlElement MaxCapacityNode = node["MaxCapacity"];
            XmlNode MaxCapacityValue = MaxCapacityNode;
             if (MaxCapacityNode != null){
            	my._maxCapacity = new QBIntType(false);
                my._maxCapacity.SetAsString(MaxCapacityValue.InnerText);
            }
            
            
            return my;
        }
    }
	
}
