/*
 * Represents a sales tax payable result made of a payee reference, an amount, and any number of
 * SalesTaxPayableLineRet lines. FromXml reads the two single fields by name and gathers every
 * SalesTaxPayableLineRet child into a list, delegating each line to that type's FromXml. ToXml
 * writes payee, amount and then one element per line, so the lines keep the order in which they
 * were parsed or appended.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxPayableRet: ISalesTaxPayableRet, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxPayableRet(bool init) {
            if (init) {
                _payeeEntityRef=new QBBaseRef(true);
                _amount=new QBAmountType(true);
                // With init true the line list exists but is empty. FromXml instead leaves it null
                // unless at least one line element is found.
                _salesTaxPayableLineRetList=new SalesTaxPayableLineRetList(true);
            }
        }
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef {
			get { return _payeeEntityRef; }
		}
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount {
			get { return _amount; }
		}
		[System.Xml.Serialization.XmlElement("SalesTaxPayableLineRet")]
		public ISalesTaxPayableLineRetList SalesTaxPayableLineRetList {
			get { return _salesTaxPayableLineRetList; }
		}
		
		internal void ToXml(System.Xml.XmlNode parent) {
            QBBaseRef payeeEntityRef;
            if ((payeeEntityRef=_payeeEntityRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("PayeeEntityRef");
				payeeEntityRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
            // A field left null by FromXml is skipped.
            if (_amount != null && _amount.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("Amount");
                string xmlString=_amount.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            SalesTaxPayableLineRetList salesTaxPayableLineRetList;
            if ((salesTaxPayableLineRetList=_salesTaxPayableLineRetList)!=null) {
				// Each line gets its own element, appended before the line fills it, so a line
				// with no set fields still produces an empty SalesTaxPayableLineRet element. An
				// empty list produces none.
				foreach (SalesTaxPayableLineRet item in salesTaxPayableLineRetList) {
					System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("SalesTaxPayableLineRet");
					parent.AppendChild(node);
					item.ToXml(node);
				}
            }
        }
		
		internal static SalesTaxPayableRet FromXml(System.Xml.XmlNode node) {
			SalesTaxPayableRet retVal=new SalesTaxPayableRet(false);
			System.Xml.XmlElement payeeEntityRefnode=node["PayeeEntityRef"];
			System.Xml.XmlNode payeeEntityRefvalue=payeeEntityRefnode;
			if (payeeEntityRefnode!=null) {
				retVal._payeeEntityRef=QBBaseRef.FromXml(payeeEntityRefvalue);
			}
			System.Xml.XmlElement amountnode=node["Amount"];
			System.Xml.XmlNode amountvalue=amountnode;
			if (amountnode!=null) {
				retVal._amount=new QBAmountType(false);
				retVal._amount.SetAsString(amountvalue.InnerText);
			}
			// The relative path selects only direct children named SalesTaxPayableLineRet, in
			// document order. For input with two such children the list holds two lines in that
			// order, and ToXml writes them back in the same sequence.
			System.Xml.XmlNodeList salesTaxPayableLineRetlist=node.SelectNodes("SalesTaxPayableLineRet");
			if (salesTaxPayableLineRetlist!=null &&  salesTaxPayableLineRetlist.Count>0) {
				retVal._salesTaxPayableLineRetList=new SalesTaxPayableLineRetList(false);
				foreach(System.Xml.XmlNode nodesalesTaxPayableLineRetlist in salesTaxPayableLineRetlist) {
					retVal._salesTaxPayableLineRetList.Add(SalesTaxPayableLineRet.FromXml(nodesalesTaxPayableLineRetlist));
				}
			}
			return retVal;
		}

		
		private QBBaseRef _payeeEntityRef;
		
		private QBAmountType _amount;
		
		private SalesTaxPayableLineRetList _salesTaxPayableLineRetList;

        private ObjectType _type=new ObjectType(typeof(SalesTaxPayableRet));
    }
}
