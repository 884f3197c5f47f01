namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Represents one line of a sales tax payment check being added: a sales tax item reference and
    /// an amount. FromXml sets each field only when its element is present. ToXml writes the
    /// reference only if it produced child nodes, and the amount only if it exists and reports
    /// itself set. New lines normally come from the list's Append, which builds them with both
    /// fields already created.
    /// </summary>
    public class SalesTaxPaymentCheckLineAdd: ISalesTaxPaymentCheckLineAdd, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxPaymentCheckLineAdd(bool init) {
            // init true creates both wrappers, so a line returned by Append can be filled without
            // null checks.
            if (init) {
                _itemSalesTaxRef=new QBBaseRef(true);
                _amount=new QBAmountType(true);
            }
        }
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef {
			get { return _itemSalesTaxRef; }
		}
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount {
			get { return _amount; }
		}
		
		/// <summary>
		/// Emits ItemSalesTaxRef then Amount. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
            QBBaseRef itemSalesTaxRef;
            if ((itemSalesTaxRef=_itemSalesTaxRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				// The reference writes into a detached element, which is attached only when it
				// gains children, so an unfilled reference adds nothing.
				itemSalesTaxRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
            if (_amount != null && _amount.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("Amount");
                string xmlString=_amount.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
        }
		
		/// <summary>
		/// Fields are found by element name, not position. A missing ItemSalesTaxRef or Amount
		/// leaves that field null, and ToXml then omits it.
		/// </summary>
		internal static SalesTaxPaymentCheckLineAdd FromXml(System.Xml.XmlNode node) {
			SalesTaxPaymentCheckLineAdd retVal=new SalesTaxPaymentCheckLineAdd(false);
			System.Xml.XmlElement itemSalesTaxRefnode=node["ItemSalesTaxRef"];
			System.Xml.XmlNode itemSalesTaxRefvalue=itemSalesTaxRefnode;
			if (itemSalesTaxRefnode!=null) {
				retVal._itemSalesTaxRef=QBBaseRef.FromXml(itemSalesTaxRefvalue);
			}
			System.Xml.XmlElement amountnode=node["Amount"];
			System.Xml.XmlNode amountvalue=amountnode;
			if (amountnode!=null) {
				retVal._amount=new QBAmountType(false);
				retVal._amount.SetAsString(amountvalue.InnerText);
			}
			return retVal;
		}

		
		private QBBaseRef _itemSalesTaxRef;
		
		private QBAmountType _amount;

        private ObjectType _type=new ObjectType(typeof(SalesTaxPaymentCheckLineAdd));
    }
}
