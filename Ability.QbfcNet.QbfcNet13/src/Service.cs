using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for Service
    /// System services
    /// </summary>
    public class Service: IService
    {		
		private QBStringType _name;
		private QBStringType _domain;
		private QBENServiceStatusType _serviceStatus;
		private ObjectType _type = new ObjectType(typeof(Service));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal Service(bool init)
        {

			// With init false the fields stay null until FromXml assigns the ones whose elements
			// exist.
			if(!init) return;

			// Fields start unset, so nothing is written until a value is assigned.
			_name = new QBStringType(true);
			_domain = new QBStringType(true);
			_serviceStatus = new QBENServiceStatusType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// Service name
		/// </summary>
		[XmlElement("Name")]
        public IQBStringType Name 
		{ 
			get { return _name; }
		}
 		/// <summary>
		/// Service domain
		/// </summary>
		[XmlElement("Domain")]
        public IQBStringType Domain 
		{ 
			get { return _domain; }
		}
 		/// <summary>
		/// Service status
		/// </summary>
		[XmlElement("ServiceStatus")]
        public IQBENServiceStatusType ServiceStatus 
		{ 
			get { return _serviceStatus; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Only fields that are set are written, in the order Name, Domain, ServiceStatus.
			if(_name != null && _name.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Name");
				string strvalue = _name.ToXmlString();
				// If ToXmlString returns null the element is still appended, but empty.
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_domain != null && _domain.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Domain");
				string strvalue = _domain.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_serviceStatus != null && _serviceStatus.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("ServiceStatus");
				string strvalue = _serviceStatus.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static Service FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			Service obj=new Service(false);
			
			XmlElement el = node["Name"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(childnode.InnerText);
			}
			el = node["Domain"];
			childnode = el;
			if(null!=el)
			{
				obj._domain = new QBStringType(false);
				obj._domain.SetAsString(childnode.InnerText);
			}
			el = node["ServiceStatus"];
			childnode = el;
			if(null!=el)
			{
				obj._serviceStatus = new QBENServiceStatusType(false);
				// The status text goes to the enum type unchecked.
				obj._serviceStatus.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
