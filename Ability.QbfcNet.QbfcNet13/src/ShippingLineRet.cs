using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for ShippingLineRet
    /// These values add or remove a ShippingLine to the transaction detail line.  The adjustment will result in a change to the transaction TotalAmount and will not be included in the TxnLine
    /// </summary>
    public class ShippingLineRet: IShippingLineRet
    {		
		private QBAmountType _amount;
		private QBBaseRef _accountRef;
		private ObjectType _type = new ObjectType(typeof(ShippingLineRet));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal ShippingLineRet(bool init)
        {

			// With init false both fields stay null until FromXml assigns them.
			if(!init) return;

			_amount = new QBAmountType(true);
			_accountRef = new QBBaseRef(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		[XmlElement("Amount")]
        public IQBAmountType Amount 
		{ 
			get { return _amount; }
		}
 		/// <summary>
		/// ListID or FullName
		/// </summary>
		[XmlElement("AccountRef")]
        public IQBBaseRef AccountRef 
		{ 
			get { return _accountRef; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Amount is written first and only when set; a null ToXmlString result gives an empty
			// element.
			if(_amount != null && _amount.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Amount");
				string strvalue = _amount.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_accountRef!=null)
			{
				XmlElement el = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(el);
				// An AccountRef that writes no children is dropped, so no empty element is sent.
				if(el.HasChildNodes)
					parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static ShippingLineRet FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			ShippingLineRet obj=new ShippingLineRet(false);
			
			XmlElement el = node["Amount"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(childnode.InnerText);
			}
			el = node["AccountRef"];
			childnode = el;
			if(null!=el)
			{
				// The ref is rebuilt from the whole AccountRef element by QBBaseRef.FromXml.
				obj._accountRef = QBBaseRef.FromXml(childnode);
			}
            return obj;
		}

    }
}
