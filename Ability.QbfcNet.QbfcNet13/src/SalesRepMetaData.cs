/*
 * Holds one optional integer, MaxCapacity, and moves it between an XML element and a typed
 * wrapper. FromXml starts with the field null and creates it only when a MaxCapacity child exists.
 * ToXml writes that child back only when the field exists and reports itself set.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesRepMetaData: ISalesRepMetaData, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesRepMetaData(bool init) {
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
                // parent.OwnerDocument must be non-null, so parent has to be a node inside a
                // document rather than the XmlDocument itself.
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("MaxCapacity");
                string xmlString=_maxCapacity.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
        }
		
		internal static SalesRepMetaData FromXml(System.Xml.XmlNode node) {
			SalesRepMetaData retVal=new SalesRepMetaData(false);
			// The indexer returns the first child element with this name wherever it sits among
			// the children, so a second MaxCapacity element is ignored.
			System.Xml.XmlElement maxCapacitynode=node["MaxCapacity"];
			System.Xml.XmlNode maxCapacityvalue=maxCapacitynode;
			if (maxCapacitynode!=null) {
				retVal._maxCapacity=new QBIntType(false);
				retVal._maxCapacity.SetAsString(maxCapacityvalue.InnerText);
			}
			return retVal;
		}

		
		private QBIntType _maxCapacity;

        private ObjectType _type=new ObjectType(typeof(SalesRepMetaData));
    }
}
