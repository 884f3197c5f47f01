/*
 * Holds one optional integer, MaxCapacity, for sales tax code metadata and converts it to and from
 * XML. FromXml leaves the field null unless a MaxCapacity child element is present. ToXml emits
 * the element only for a field that exists and reports itself set, with no text when the wrapper
 * returns a null string.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxCodeMetaData: ISalesTaxCodeMetaData, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxCodeMetaData(bool init) {
            if (init) {
                _maxCapacity=new QBIntType(true);
            }
        }
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity {
			get { return _maxCapacity; }
		}
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
            if (_maxCapacity != null && _maxCapacity.IsSet()) {
                // Creating the element through parent.OwnerDocument ties it to the same document
                // as parent, which AppendChild requires.
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("MaxCapacity");
                string xmlString=_maxCapacity.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
        }
		
		internal static SalesTaxCodeMetaData FromXml(System.Xml.XmlNode node) {
			SalesTaxCodeMetaData retVal=new SalesTaxCodeMetaData(false);
			// Only the first MaxCapacity child is read. Absence leaves the field null rather than
			// an unset wrapper.
			System.Xml.XmlElement maxCapacitynode=node["MaxCapacity"];
			System.Xml.XmlNode maxCapacityvalue=maxCapacitynode;
			if (maxCapacitynode!=null) {
				retVal._maxCapacity=new QBIntType(false);
				retVal._maxCapacity.SetAsString(maxCapacityvalue.InnerText);
			}
			return retVal;
		}

		
		private QBIntType _maxCapacity;

        private ObjectType _type=new ObjectType(typeof(SalesTaxCodeMetaData));
    }
}
