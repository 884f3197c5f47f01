using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for SetCredit
    /// Credits to be applied for this receive payment
    /// </summary>
    public class SetCredit: ISetCredit
    {		
		private QBIDType _creditTxnID;
		private QBIDType _txnLineID;
		private QBAmountType _appliedAmount;
		private QBBoolType _override;
		private ObjectType _type = new ObjectType(typeof(SetCredit));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal SetCredit(bool init)
        {

			// With init false the fields stay null until FromXml fills the ones present.
			if(!init) return;

			// All four fields start unset, so an unset AppliedAmount is left out of the request.
			_creditTxnID = new QBIDType(true);
			_txnLineID = new QBIDType(true);
			_appliedAmount = new QBAmountType(true);
			_override = new QBBoolType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// TxnID of the credit transaction
		/// </summary>
		[XmlElement("CreditTxnID")]
        public IQBIDType CreditTxnID 
		{ 
			get { return _creditTxnID; }
		}
 		/// <summary>
		/// IDKEY of a specific credit line item if a credit transaction has line items
		/// </summary>
		[XmlElement("TxnLineID")]
        public IQBIDType TxnLineID 
		{ 
			get { return _txnLineID; }
		}
 		/// <summary>
		/// Upon Add or Mod: this indicates the amount to apply to the credit or the debit.  If this field is missing, the full open amount will be applied.
		/// </summary>
		[XmlElement("AppliedAmount")]
        public IQBAmountType AppliedAmount 
		{ 
			get { return _appliedAmount; }
		}
 		/// <summary>
		/// Upon Add: this is an override flag that specifies whether the credit to go against should be completely consumed.  Default value = false
		/// </summary>
		[XmlElement("Override")]
        public IQBBoolType Override 
		{ 
			get { return _override; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// A literal CreditTxnID takes precedence; the macro form is written only when no
			// literal value is set.
			if(_creditTxnID != null && _creditTxnID.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("CreditTxnID");
				string strvalue = _creditTxnID.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}else if(_creditTxnID != null && _creditTxnID.IsSetUseMacro())
			{
				//write a macro attribute in xml
				XmlElement el = parent.OwnerDocument.CreateElement("CreditTxnID");
				parent.AppendChild(el);
				// The attribute is appended before its value is set; the value still ends up in
				// the document because attr is the same node.
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
				el.Attributes.Append(attr);
				attr.Value = _creditTxnID.GetValueUseMacro();
			}
			if(_txnLineID != null && _txnLineID.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("TxnLineID");
				string strvalue = _txnLineID.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			// When AppliedAmount is left out, the full open amount is applied.
			if(_appliedAmount != null && _appliedAmount.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("AppliedAmount");
				string strvalue = _appliedAmount.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			// Override is sent only when set; the default is false.
			if(_override != null && _override.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Override");
				string strvalue = _override.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static SetCredit FromXml(System.Xml.XmlNode node)
		{
			// Fields missing from the response stay null, and the useMacro attribute is never read
			// back.
			SetCredit obj=new SetCredit(false);
			
			XmlElement el = node["CreditTxnID"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._creditTxnID = new QBIDType(false);
				obj._creditTxnID.SetAsString(childnode.InnerText);
			}
			el = node["TxnLineID"];
			childnode = el;
			if(null!=el)
			{
				obj._txnLineID = new QBIDType(false);
				obj._txnLineID.SetAsString(childnode.InnerText);
			}
			el = node["AppliedAmount"];
			childnode = el;
			if(null!=el)
			{
				obj._appliedAmount = new QBAmountType(false);
				obj._appliedAmount.SetAsString(childnode.InnerText);
			}
			el = node["Override"];
			childnode = el;
			if(null!=el)
			{
				obj._override = new QBBoolType(false);
				obj._override.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
