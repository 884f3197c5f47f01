/*
 * Represents a returned sales tax line: a choice group whose elements sit directly in this line's
 * element, plus an optional AccountRef. FromXml parses the choice group from the same node it
 * receives and parses AccountRef from its child element. ToXml mirrors this by writing the group's
 * output into parent, then AccountRef wrapped in its own element if it produced content.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxLineRet: ISalesTaxLineRet, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxLineRet(bool init) {
            if (init) {
                _orsalesTaxLineRet=new ORSalesTaxLineRet(true);
                _accountRef=new QBBaseRef(true);
            }
        }
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("ORSalesTaxLineRet")]
		public IORSalesTaxLineRet ORSalesTaxLineRet {
			get { return _orsalesTaxLineRet; }
		}
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef {
			get { return _accountRef; }
		}
		
		internal void ToXml(System.Xml.XmlNode parent) {
            ORSalesTaxLineRet orsalesTaxLineRet;
            if ((orsalesTaxLineRet=_orsalesTaxLineRet)!=null) {
                // No element is created here, so the choice group's elements become siblings of
                // AccountRef under parent and come before it.
                orsalesTaxLineRet.ToXml(parent);
            }
            QBBaseRef accountRef;
            if ((accountRef=_accountRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("AccountRef");
				accountRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
        }
		
		internal static SalesTaxLineRet FromXml(System.Xml.XmlNode node) {
			SalesTaxLineRet retVal=new SalesTaxLineRet(false);
			// The line's own node is passed, not a child, because the choice group has no wrapper
			// element. The call is made every time, so the field always takes whatever the choice
			// group's FromXml returns.
			retVal._orsalesTaxLineRet=Ability.QbfcNet.QbfcNet13.ORSalesTaxLineRet.FromXml(node);
			System.Xml.XmlElement accountRefnode=node["AccountRef"];
			System.Xml.XmlNode accountRefvalue=accountRefnode;
			// The reference builds itself from the AccountRef subtree. When the element is absent
			// the field stays null.
			if (accountRefnode!=null) {
				retVal._accountRef=QBBaseRef.FromXml(accountRefvalue);
			}
			return retVal;
		}

		
		private ORSalesTaxLineRet _orsalesTaxLineRet;
		
		private QBBaseRef _accountRef;

        private ObjectType _type=new ObjectType(typeof(SalesTaxLineRet));
    }
}
