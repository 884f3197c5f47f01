/*
 * Carries a group of inventory-related preference flags plus a FIFO effective date, and moves them
 * between typed field objects and XML. FromXml starts from an instance with every field null and
 * creates only those whose elements appear under the given node. ToXml then writes, in a fixed
 * order, an element for each field that is non-null and reports IsSet. Apart from one
 * enumeration-typed field and one date field, every field is a boolean wrapper. All fields are
 * exposed through read-only interface properties, and each element maps to exactly one field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Instances come only from the internal constructor or FromXml; outside the assembly the
    /// object is read through the interface getters.
    /// </summary>
    public class ItemsAndInventoryPreferences : IItemsAndInventoryPreferences, IQBBase
    {
        /// <summary>
        /// Each field is null after FromXml unless its element was present, and holds a fresh
        /// object after construction with init true.
        /// </summary>
        private QBBoolType _enhancedInventoryReceivingEnabled;
        /// <summary>
        /// This is the one enumeration-valued field, and it still round-trips through text via
        /// SetAsString and ToXmlString like the booleans.
        /// </summary>
        private QBENIsTrackingSerialOrLotNumberType _isTrackingSerialOrLotNumber;
        private QBBoolType _isTrackingOnSalesTransactionsEnabled;
        private QBBoolType _isTrackingOnPurchaseTransactionsEnabled;
        private QBBoolType _isTrackingOnInventoryAdjustmentEnabled;
        private QBBoolType _isTrackingOnBuildAssemblyEnabled;
        /// <summary>
        /// The FIFO date is stored separately from this flag, and nothing here ties the two
        /// together, so either can be present without the other.
        /// </summary>
        private QBBoolType _fifoenabled;
        private QBDateType _fifoeffectiveDate;
        private QBBoolType _isRSBEnabled;
        private QBBoolType _isBarcodeEnabled;

        /// <summary>
        /// Per-instance type tag returned by Type; it is never written to XML.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemsAndInventoryPreferences));

        /// <summary>
        /// FromXml passes init false so that absent elements stay null; init true gives the getters
        /// a non-null object for every field.
        /// </summary>
        internal ItemsAndInventoryPreferences(bool init)
        {
            if (init)
            {
                _enhancedInventoryReceivingEnabled = new QBBoolType(true);
                _isTrackingSerialOrLotNumber = new QBENIsTrackingSerialOrLotNumberType(true);
                _isTrackingOnSalesTransactionsEnabled = new QBBoolType(true);
                _isTrackingOnPurchaseTransactionsEnabled = new QBBoolType(true);
                _isTrackingOnInventoryAdjustmentEnabled = new QBBoolType(true);
                _isTrackingOnBuildAssemblyEnabled = new QBBoolType(true);
                _fifoenabled = new QBBoolType(true);
                _fifoeffectiveDate = new QBDateType(true);
                _isRSBEnabled = new QBBoolType(true);
                _isBarcodeEnabled = new QBBoolType(true);
            }
        }

        public IObjectType Type
        {
            get { return _type; }
        }


        /// <summary>
        /// Each attribute uses the same element string that ToXml writes and FromXml looks up.
        /// </summary>
        [System.Xml.Serialization.XmlElement("EnhancedInventoryReceivingEnabled")]
        public IQBBoolType EnhancedInventoryReceivingEnabled
        {
            get { return _enhancedInventoryReceivingEnabled; }
        }

        [System.Xml.Serialization.XmlElement("IsTrackingSerialOrLotNumber")]
        public IQBENIsTrackingSerialOrLotNumberType IsTrackingSerialOrLotNumber
        {
            get { return _isTrackingSerialOrLotNumber; }
        }

        /// <summary>
        /// Four element names begin with a lowercase letter, and the same spelling appears in the
        /// attribute, in ToXml and in FromXml. The XmlNode lookup is case-sensitive, so changing
        /// the case in only one place would stop the value from being read.
        /// </summary>
        [System.Xml.Serialization.XmlElement("isTrackingOnSalesTransactionsEnabled")]
        public IQBBoolType isTrackingOnSalesTransactionsEnabled
        {
            get { return _isTrackingOnSalesTransactionsEnabled; }
        }

        [System.Xml.Serialization.XmlElement("isTrackingOnPurchaseTransactionsEnabled")]
        public IQBBoolType isTrackingOnPurchaseTransactionsEnabled
        {
            get { return _isTrackingOnPurchaseTransactionsEnabled; }
        }

        [System.Xml.Serialization.XmlElement("isTrackingOnInventoryAdjustmentEnabled")]
        public IQBBoolType isTrackingOnInventoryAdjustmentEnabled
        {
            get { return _isTrackingOnInventoryAdjustmentEnabled; }
        }

        [System.Xml.Serialization.XmlElement("isTrackingOnBuildAssemblyEnabled")]
        public IQBBoolType isTrackingOnBuildAssemblyEnabled
        {
            get { return _isTrackingOnBuildAssemblyEnabled; }
        }

        [System.Xml.Serialization.XmlElement("FIFOEnabled")]
        public IQBBoolType FIFOEnabled
        {
            get { return _fifoenabled; }
        }

        [System.Xml.Serialization.XmlElement("FIFOEffectiveDate")]
        public IQBDateType FIFOEffectiveDate
        {
            get { return _fifoeffectiveDate; }
        }

        [System.Xml.Serialization.XmlElement("IsRSBEnabled")]
        public IQBBoolType IsRSBEnabled
        {
            get { return _isRSBEnabled; }
        }

        [System.Xml.Serialization.XmlElement("IsBarcodeEnabled")]
        public IQBBoolType IsBarcodeEnabled
        {
            get { return _isBarcodeEnabled; }
        }

        /// <summary>
        /// Writes only the fields that hold a value, in the same order FromXml reads them. A
        /// field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Example: parsing a node with only FIFOEnabled and FIFOEffectiveDate leaves the other
            // eight fields null, so this method writes just those two elements, FIFOEnabled before
            // FIFOEffectiveDate, whatever order they had in the input.
            if (_enhancedInventoryReceivingEnabled != null && _enhancedInventoryReceivingEnabled.IsSet())
            {
                // parent must have an owner document, since each element is created through it
                // before being attached.
                XmlElement child = parent.OwnerDocument.CreateElement("EnhancedInventoryReceivingEnabled");
                string v = _enhancedInventoryReceivingEnabled.ToXmlString();
                // A set field whose text is null still produces an element, one with no text.
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isTrackingSerialOrLotNumber != null && _isTrackingSerialOrLotNumber.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IsTrackingSerialOrLotNumber");
                string v = _isTrackingSerialOrLotNumber.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isTrackingOnSalesTransactionsEnabled != null && _isTrackingOnSalesTransactionsEnabled.IsSet())
            {
                // This lowercase name is kept identical to the one FromXml reads below.
                XmlElement child = parent.OwnerDocument.CreateElement("isTrackingOnSalesTransactionsEnabled");
                string v = _isTrackingOnSalesTransactionsEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isTrackingOnPurchaseTransactionsEnabled != null && _isTrackingOnPurchaseTransactionsEnabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("isTrackingOnPurchaseTransactionsEnabled");
                string v = _isTrackingOnPurchaseTransactionsEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isTrackingOnInventoryAdjustmentEnabled != null && _isTrackingOnInventoryAdjustmentEnabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("isTrackingOnInventoryAdjustmentEnabled");
                string v = _isTrackingOnInventoryAdjustmentEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isTrackingOnBuildAssemblyEnabled != null && _isTrackingOnBuildAssemblyEnabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("isTrackingOnBuildAssemblyEnabled");
                string v = _isTrackingOnBuildAssemblyEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_fifoenabled != null && _fifoenabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("FIFOEnabled");
                string v = _fifoenabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_fifoeffectiveDate != null && _fifoeffectiveDate.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("FIFOEffectiveDate");
                string v = _fifoeffectiveDate.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isRSBEnabled != null && _isRSBEnabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IsRSBEnabled");
                string v = _isRSBEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

            if (_isBarcodeEnabled != null && _isBarcodeEnabled.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IsBarcodeEnabled");
                string v = _isBarcodeEnabled.ToXmlString();
                if (v != null) child.InnerText = v;
                parent.AppendChild(child);
            }

        }

        /// <summary>
        /// Builds an instance from node's children by name, so their order and any unknown elements
        /// are ignored, and the result can be passed straight to ToXml.
        /// </summary>
        internal static ItemsAndInventoryPreferences FromXml(System.Xml.XmlNode node)
        {
            // Every field starts null, and the blocks below fill only those that have a matching
            // child element.
            ItemsAndInventoryPreferences ret = new ItemsAndInventoryPreferences(false);
            {
                // The indexer returns the first child element with this exact name, or null; later
                // duplicates are not read.
                XmlNode child = node["EnhancedInventoryReceivingEnabled"];
                if (child != null)
                {
                    ret._enhancedInventoryReceivingEnabled = new QBBoolType(false);
                    // The raw InnerText, including an empty string for an empty element, is handed
                    // to the field type to parse.
                    ret._enhancedInventoryReceivingEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["IsTrackingSerialOrLotNumber"];
                if (child != null)
                {
                    // This follows the same pattern as the booleans, with the enumeration type
                    // doing its own text conversion.
                    ret._isTrackingSerialOrLotNumber = new QBENIsTrackingSerialOrLotNumberType(false);
                    ret._isTrackingSerialOrLotNumber.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["isTrackingOnSalesTransactionsEnabled"];
                if (child != null)
                {
                    ret._isTrackingOnSalesTransactionsEnabled = new QBBoolType(false);
                    ret._isTrackingOnSalesTransactionsEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["isTrackingOnPurchaseTransactionsEnabled"];
                if (child != null)
                {
                    ret._isTrackingOnPurchaseTransactionsEnabled = new QBBoolType(false);
                    ret._isTrackingOnPurchaseTransactionsEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["isTrackingOnInventoryAdjustmentEnabled"];
                if (child != null)
                {
                    ret._isTrackingOnInventoryAdjustmentEnabled = new QBBoolType(false);
                    ret._isTrackingOnInventoryAdjustmentEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["isTrackingOnBuildAssemblyEnabled"];
                if (child != null)
                {
                    ret._isTrackingOnBuildAssemblyEnabled = new QBBoolType(false);
                    ret._isTrackingOnBuildAssemblyEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["FIFOEnabled"];
                if (child != null)
                {
                    ret._fifoenabled = new QBBoolType(false);
                    ret._fifoenabled.SetAsString(child.InnerText);
                }
            }
            {
                // The date is read independently of FIFOEnabled, so a date present without the
                // flag is still kept.
                XmlNode child = node["FIFOEffectiveDate"];
                if (child != null)
                {
                    ret._fifoeffectiveDate = new QBDateType(false);
                    ret._fifoeffectiveDate.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["IsRSBEnabled"];
                if (child != null)
                {
                    ret._isRSBEnabled = new QBBoolType(false);
                    ret._isRSBEnabled.SetAsString(child.InnerText);
                }
            }
            {
                XmlNode child = node["IsBarcodeEnabled"];
                if (child != null)
                {
                    ret._isBarcodeEnabled = new QBBoolType(false);
                    ret._isBarcodeEnabled.SetAsString(child.InnerText);
                }
            }

            // Fields whose elements were missing are still null here, so a caller reading a getter
            // on a parsed instance must expect null.
            return ret;
        }


    }
}
