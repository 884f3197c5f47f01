/*
 * Represents a sales tax line being added, made of a choice group plus an optional AccountRef
 * reference. The choice group is not wrapped in its own element: ToXml writes its content directly
 * into the parent, and FromXml reads it from the same node. AccountRef is nested in its own
 * element and omitted when it writes nothing.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxLineAdd: ISalesTaxLineAdd, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxLineAdd(bool init) {
            if (init) {
                _orsalesTaxLineAdd=new ORSalesTaxLineAdd(true);
                _accountRef=new QBBaseRef(true);
            }
        }
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("ORSalesTaxLineAdd")]
		public IORSalesTaxLineAdd ORSalesTaxLineAdd {
			get { return _orsalesTaxLineAdd; }
		}
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef {
			get { return _accountRef; }
		}
		
		internal void ToXml(System.Xml.XmlNode parent) {
            ORSalesTaxLineAdd orsalesTaxLineAdd;
            if ((orsalesTaxLineAdd=_orsalesTaxLineAdd)!=null) {
                // The choice object writes its elements straight into parent with no wrapper of
                // its own. This is why FromXml hands it the same node rather than a child element.
                orsalesTaxLineAdd.ToXml(parent);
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
		
		internal static SalesTaxLineAdd FromXml(System.Xml.XmlNode node) {
			SalesTaxLineAdd retVal=new SalesTaxLineAdd(false);
			// This assignment runs on every call, with no element check, so whether
			// _orsalesTaxLineAdd ends up null depends entirely on ORSalesTaxLineAdd.FromXml.
			retVal._orsalesTaxLineAdd=Ability.QbfcNet.QbfcNet13.ORSalesTaxLineAdd.FromXml(node);
			System.Xml.XmlElement accountRefnode=node["AccountRef"];
			System.Xml.XmlNode accountRefvalue=accountRefnode;
			// AccountRef is created only when its element exists. Otherwise it stays null and
			// ToXml skips it.
			if (accountRefnode!=null) {
				retVal._accountRef=QBBaseRef.FromXml(accountRefvalue);
			}
			return retVal;
		}

		
		private ORSalesTaxLineAdd _orsalesTaxLineAdd;
		
		private QBBaseRef _accountRef;

        private ObjectType _type=new ObjectType(typeof(SalesTaxLineAdd));
    }
}
