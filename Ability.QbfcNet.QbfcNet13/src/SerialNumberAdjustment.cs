using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for SerialNumberAdjustment
    /// ORType - either QuantityAdjustment or ValueAdjustment
    /// </summary>
    public class SerialNumberAdjustment: ISerialNumberAdjustment
    {		
		/// <summary>
		/// Holds one of two adjustment kinds, and is written inline rather than wrapped in an
		/// element of its own.
		/// </summary>
		private ORSerialNumberAdjustment _orserialNumberAdjustment;
		private QBBaseRef _inventorySiteLocationRef;
		private ObjectType _type = new ObjectType(typeof(SerialNumberAdjustment));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal SerialNumberAdjustment(bool init)
        {

			// With init false both fields stay null; FromXml fills them in.
			if(!init) return;

			_orserialNumberAdjustment = new ORSerialNumberAdjustment(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// ORType - either QuantityAdjustment or ValueAdjustment
		/// </summary>
		[XmlElement("ORSerialNumberAdjustment")]
        public IORSerialNumberAdjustment ORSerialNumberAdjustment 
		{ 
			get { return _orserialNumberAdjustment; }
		}
 		/// <summary>
		/// ListID or FullName
		/// </summary>
		[XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef 
		{ 
			get { return _inventorySiteLocationRef; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// The null checks let an object from FromXml, which has a null location ref, still
			// serialize.
			if(_orserialNumberAdjustment!=null)
			{
				// The choice writes its own elements straight into parent, so no
				// ORSerialNumberAdjustment element appears.
				_orserialNumberAdjustment.ToXml(parent);
			}
			if(_inventorySiteLocationRef!=null)
			{
				XmlElement el = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef.ToXml(el);
				// An empty ref is dropped, so an unset location writes no empty element.
				if(el.HasChildNodes)
					parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static SerialNumberAdjustment FromXml(System.Xml.XmlNode node)
		{
			SerialNumberAdjustment obj=new SerialNumberAdjustment(false);
			
			// The choice reads from this same node, because its elements are siblings of
			// InventorySiteLocationRef.
			obj._orserialNumberAdjustment=Ability.QbfcNet.QbfcNet13.ORSerialNumberAdjustment.FromXml(node);
			XmlElement el = node["InventorySiteLocationRef"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(childnode);
			}
            return obj;
		}

    }
}
