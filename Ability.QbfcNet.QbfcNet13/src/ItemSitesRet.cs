/*
 * Maps one item-at-site record to and from XML. It holds list metadata, an item-choice value, two
 * site references and a set of quantity fields. The constructor either creates every wrapper or
 * leaves them all null. FromXml starts from the null state and fills only the elements it finds.
 * ToXml walks the fields in a fixed order and skips any that are null or carry no content. The
 * item choice is written directly into the parent rather than under its own element.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemSitesRet : IItemSitesRet, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(Ability.QbfcNet.QbfcNet13.ItemSitesRet));

        /// <summary>
        /// With init true, every field gets a fresh wrapper, so callers can set values through the
        /// getters without null checks. With init false, all fields stay null, so that FromXml can
        /// tell a missing element from an empty one.
        /// </summary>
        internal ItemSitesRet(bool init)
        {
            // Returning here leaves every field null, which ToXml treats as nothing to write.
            if (!(init))
            {
                return;
            }
            this._listID = new Ability.QbfcNet.QbfcNet13.QBIDType(true);
            this._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
            this._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
            this._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
            // The field order here matches the sequence that ToXml writes and FromXml reads.
            this._oritemAssemblyORInventory = new Ability.QbfcNet.QbfcNet13.ORItemAssemblyORInventory(true);
            this._inventorySiteRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            this._inventorySiteLocationRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            // All eight numeric fields, from ReorderLevel through AssemblyBuildPoint, share the
            // QBQuanType wrapper, so they parse and format the same way.
            this._reorderLevel = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityOnHand = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityOnPurchaseOrders = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityOnSalesOrders = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityToBeBuiltByPendingBuildTxns = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityRequiredByPendingBuildTxns = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._quantityOnPendingTransfers = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
            this._assemblyBuildPoint = new Ability.QbfcNet.QbfcNet13.QBQuanType(true);
        }

        /// <summary>
        /// Returns the ObjectType built from this class's own runtime type when the instance was
        /// created.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// The getters return the live wrapper, so changes made through the returned interface
        /// appear in the next ToXml call. The getters return null for fields that FromXml did not
        /// find.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public Ability.QbfcNet.QbfcNet13.IQBIDType ListID
        {
            get
            {
                return this._listID;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBIDType _listID;

        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated
        {
            get
            {
                return this._timeCreated;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeCreated;

        [System.Xml.Serialization.XmlElement("TimeModified")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified
        {
            get
            {
                return this._timeModified;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeModified;

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBStringType _editSequence;

        /// <summary>
        /// This value has no element of its own. Its ToXml and FromXml operate on this record's
        /// node, so its elements appear between EditSequence and InventorySiteRef.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORItemAssemblyORInventory")]
        public Ability.QbfcNet.QbfcNet13.IORItemAssemblyORInventory ORItemAssemblyORInventory
        {
            get
            {
                return this._oritemAssemblyORInventory;
            }
        }
        private Ability.QbfcNet.QbfcNet13.ORItemAssemblyORInventory _oritemAssemblyORInventory;

        [System.Xml.Serialization.XmlElement("InventorySiteRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteRef
        {
            get
            {
                return this._inventorySiteRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _inventorySiteRef;

        [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteLocationRef
        {
            get
            {
                return this._inventorySiteLocationRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _inventorySiteLocationRef;

        [System.Xml.Serialization.XmlElement("ReorderLevel")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType ReorderLevel
        {
            get
            {
                return this._reorderLevel;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _reorderLevel;

        [System.Xml.Serialization.XmlElement("QuantityOnHand")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityOnHand
        {
            get
            {
                return this._quantityOnHand;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityOnHand;

        [System.Xml.Serialization.XmlElement("QuantityOnPurchaseOrders")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityOnPurchaseOrders
        {
            get
            {
                return this._quantityOnPurchaseOrders;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityOnPurchaseOrders;

        [System.Xml.Serialization.XmlElement("QuantityOnSalesOrders")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityOnSalesOrders
        {
            get
            {
                return this._quantityOnSalesOrders;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityOnSalesOrders;

        [System.Xml.Serialization.XmlElement("QuantityToBeBuiltByPendingBuildTxns")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityToBeBuiltByPendingBuildTxns
        {
            get
            {
                return this._quantityToBeBuiltByPendingBuildTxns;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityToBeBuiltByPendingBuildTxns;

        [System.Xml.Serialization.XmlElement("QuantityRequiredByPendingBuildTxns")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityRequiredByPendingBuildTxns
        {
            get
            {
                return this._quantityRequiredByPendingBuildTxns;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityRequiredByPendingBuildTxns;

        [System.Xml.Serialization.XmlElement("QuantityOnPendingTransfers")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType QuantityOnPendingTransfers
        {
            get
            {
                return this._quantityOnPendingTransfers;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _quantityOnPendingTransfers;

        [System.Xml.Serialization.XmlElement("AssemblyBuildPoint")]
        public Ability.QbfcNet.QbfcNet13.IQBQuanType AssemblyBuildPoint
        {
            get
            {
                return this._assemblyBuildPoint;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBQuanType _assemblyBuildPoint;

        /// <summary>
        /// Appends this record's child elements to parent in field order. parent must belong to a
        /// document, because every element is created through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A scalar element is emitted only when the wrapper exists and reports IsSet. If
            // ToXmlString returns null, an empty element is still appended.
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement listID = parent.OwnerDocument.CreateElement("ListID");
                string listIDVal = this._listID.ToXmlString();
                if (listIDVal != null)
                    listID.InnerText = listIDVal;
                parent.AppendChild(listID);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement timeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                string timeCreatedVal = this._timeCreated.ToXmlString();
                if (timeCreatedVal != null)
                    timeCreated.InnerText = timeCreatedVal;
                parent.AppendChild(timeCreated);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement timeModified = parent.OwnerDocument.CreateElement("TimeModified");
                string timeModifiedVal = this._timeModified.ToXmlString();
                if (timeModifiedVal != null)
                    timeModified.InnerText = timeModifiedVal;
                parent.AppendChild(timeModified);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string editSequenceVal = this._editSequence.ToXmlString();
                if (editSequenceVal != null)
                    editSequence.InnerText = editSequenceVal;
                parent.AppendChild(editSequence);
            }
            // The field is copied to a local before the null check, and the parent node is handed
            // over unchanged. The item-choice type decides which elements it adds at this
            // position.
            Ability.QbfcNet.QbfcNet13.ORItemAssemblyORInventory oritemAssemblyORInventory = this._oritemAssemblyORInventory;
            if (oritemAssemblyORInventory != null)
            {
                oritemAssemblyORInventory.ToXml(parent);
            }
            // The ref writes into a detached InventorySiteRef element first. That element is
            // attached only if the ref wrote at least one child.
            Ability.QbfcNet.QbfcNet13.QBBaseRef inventorySiteRef = this._inventorySiteRef;
            if (inventorySiteRef != null)
            {
                XmlElement inventorySiteRefEl = parent.OwnerDocument.CreateElement("InventorySiteRef");
                inventorySiteRef.ToXml(inventorySiteRefEl);
                // This check drops refs that hold nothing. For example, a freshly initialized
                // InventorySiteRef with no value set adds no element to the output.
                if (inventorySiteRefEl.HasChildNodes)
                {
                    parent.AppendChild(inventorySiteRefEl);
                }
            }
            Ability.QbfcNet.QbfcNet13.QBBaseRef inventorySiteLocationRef = this._inventorySiteLocationRef;
            if (inventorySiteLocationRef != null)
            {
                XmlElement inventorySiteLocationRefEl = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                inventorySiteLocationRef.ToXml(inventorySiteLocationRefEl);
                if (inventorySiteLocationRefEl.HasChildNodes)
                {
                    parent.AppendChild(inventorySiteLocationRefEl);
                }
            }
            // The quantity fields follow the same rule as the other scalars. The element is
            // written only when the wrapper is non-null and IsSet, and the text comes from the
            // wrapper's ToXmlString.
            if (this._reorderLevel != null && this._reorderLevel.IsSet())
            {
                XmlElement reorderLevel = parent.OwnerDocument.CreateElement("ReorderLevel");
                string reorderLevelVal = this._reorderLevel.ToXmlString();
                if (reorderLevelVal != null)
                    reorderLevel.InnerText = reorderLevelVal;
                parent.AppendChild(reorderLevel);
            }
            if (this._quantityOnHand != null && this._quantityOnHand.IsSet())
            {
                XmlElement quantityOnHand = parent.OwnerDocument.CreateElement("QuantityOnHand");
                string quantityOnHandVal = this._quantityOnHand.ToXmlString();
                if (quantityOnHandVal != null)
                    quantityOnHand.InnerText = quantityOnHandVal;
                parent.AppendChild(quantityOnHand);
            }
            if (this._quantityOnPurchaseOrders != null && this._quantityOnPurchaseOrders.IsSet())
            {
                XmlElement quantityOnPurchaseOrders = parent.OwnerDocument.CreateElement("QuantityOnPurchaseOrders");
                string quantityOnPurchaseOrdersVal = this._quantityOnPurchaseOrders.ToXmlString();
                if (quantityOnPurchaseOrdersVal != null)
                    quantityOnPurchaseOrders.InnerText = quantityOnPurchaseOrdersVal;
                parent.AppendChild(quantityOnPurchaseOrders);
            }
            if (this._quantityOnSalesOrders != null && this._quantityOnSalesOrders.IsSet())
            {
                XmlElement quantityOnSalesOrders = parent.OwnerDocument.CreateElement("QuantityOnSalesOrders");
                string quantityOnSalesOrdersVal = this._quantityOnSalesOrders.ToXmlString();
                if (quantityOnSalesOrdersVal != null)
                    quantityOnSalesOrders.InnerText = quantityOnSalesOrdersVal;
                parent.AppendChild(quantityOnSalesOrders);
            }
            if (this._quantityToBeBuiltByPendingBuildTxns != null && this._quantityToBeBuiltByPendingBuildTxns.IsSet())
            {
                XmlElement quantityToBeBuiltByPendingBuildTxns = parent.OwnerDocument.CreateElement("QuantityToBeBuiltByPendingBuildTxns");
                string quantityToBeBuiltByPendingBuildTxnsVal = this._quantityToBeBuiltByPendingBuildTxns.ToXmlString();
                if (quantityToBeBuiltByPendingBuildTxnsVal != null)
                    quantityToBeBuiltByPendingBuildTxns.InnerText = quantityToBeBuiltByPendingBuildTxnsVal;
                parent.AppendChild(quantityToBeBuiltByPendingBuildTxns);
            }
            if (this._quantityRequiredByPendingBuildTxns != null && this._quantityRequiredByPendingBuildTxns.IsSet())
            {
                XmlElement quantityRequiredByPendingBuildTxns = parent.OwnerDocument.CreateElement("QuantityRequiredByPendingBuildTxns");
                string quantityRequiredByPendingBuildTxnsVal = this._quantityRequiredByPendingBuildTxns.ToXmlString();
                if (quantityRequiredByPendingBuildTxnsVal != null)
                    quantityRequiredByPendingBuildTxns.InnerText = quantityRequiredByPendingBuildTxnsVal;
                parent.AppendChild(quantityRequiredByPendingBuildTxns);
            }
            if (this._quantityOnPendingTransfers != null && this._quantityOnPendingTransfers.IsSet())
            {
                XmlElement quantityOnPendingTransfers = parent.OwnerDocument.CreateElement("QuantityOnPendingTransfers");
                string quantityOnPendingTransfersVal = this._quantityOnPendingTransfers.ToXmlString();
                if (quantityOnPendingTransfersVal != null)
                    quantityOnPendingTransfers.InnerText = quantityOnPendingTransfersVal;
                parent.AppendChild(quantityOnPendingTransfers);
            }
            if (this._assemblyBuildPoint != null && this._assemblyBuildPoint.IsSet())
            {
                XmlElement assemblyBuildPoint = parent.OwnerDocument.CreateElement("AssemblyBuildPoint");
                string assemblyBuildPointVal = this._assemblyBuildPoint.ToXmlString();
                if (assemblyBuildPointVal != null)
                    assemblyBuildPoint.InnerText = assemblyBuildPointVal;
                parent.AppendChild(assemblyBuildPoint);
            }
        }

        /// <summary>
        /// Builds the record from an element whose children use the names that ToXml writes. Each
        /// node["X"] lookup returns the first direct child with that name, so a repeated element
        /// contributes only its first occurrence. Absent elements leave their fields null.
        /// </summary>
        internal static ItemSitesRet FromXml(XmlNode node)
        {
            // The object starts with all fields null, so only the elements found below receive
            // wrappers.
            Ability.QbfcNet.QbfcNet13.ItemSitesRet ret = new Ability.QbfcNet.QbfcNet13.ItemSitesRet(false);
            // The XmlElement is tested for null, and the same reference, typed as XmlNode,
            // supplies InnerText.
            XmlElement listId = node["ListID"];
            XmlNode listIdVal = listId;
            if (listId != null)
            {
                ret._listID = new Ability.QbfcNet.QbfcNet13.QBIDType(false);
                // An empty <ListID/> still creates the wrapper, with an empty InnerText string
                // passed to SetAsString.
                ret._listID.SetAsString(listIdVal.InnerText);
            }
            XmlElement timeCreated = node["TimeCreated"];
            XmlNode timeCreatedVal = timeCreated;
            if (timeCreated != null)
            {
                ret._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                ret._timeCreated.SetAsString(timeCreatedVal.InnerText);
            }
            XmlElement timeModified = node["TimeModified"];
            XmlNode timeModifiedVal = timeModified;
            if (timeModified != null)
            {
                ret._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                ret._timeModified.SetAsString(timeModifiedVal.InnerText);
            }
            XmlElement editSequence = node["EditSequence"];
            XmlNode editSequenceVal = editSequence;
            if (editSequence != null)
            {
                ret._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                ret._editSequence.SetAsString(editSequenceVal.InnerText);
            }
            // This call always runs and receives the whole record node rather than a child
            // element. Its result is stored whether or not any matching elements exist.
            ret._oritemAssemblyORInventory = Ability.QbfcNet.QbfcNet13.ORItemAssemblyORInventory.FromXml(node);
            XmlElement inventorySiteRef = node["InventorySiteRef"];
            XmlNode inventorySiteRefVal = inventorySiteRef;
            if (inventorySiteRef != null)
            {
                // The InventorySiteRef element is handed to QBBaseRef.FromXml to parse its
                // children. When the element is missing, the ref stays null rather than empty.
                ret._inventorySiteRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(inventorySiteRefVal);
            }
            XmlElement inventorySiteLocationRef = node["InventorySiteLocationRef"];
            XmlNode inventorySiteLocationRefVal = inventorySiteLocationRef;
            if (inventorySiteLocationRef != null)
            {
                ret._inventorySiteLocationRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(inventorySiteLocationRefVal);
            }
            XmlElement reorderLevel = node["ReorderLevel"];
            XmlNode reorderLevelVal = reorderLevel;
            if (reorderLevel != null)
            {
                // Each quantity is parsed from the element's full InnerText by the wrapper's
                // SetAsString.
                ret._reorderLevel = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._reorderLevel.SetAsString(reorderLevelVal.InnerText);
            }
            XmlElement quantityOnHand = node["QuantityOnHand"];
            XmlNode quantityOnHandVal = quantityOnHand;
            if (quantityOnHand != null)
            {
                ret._quantityOnHand = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityOnHand.SetAsString(quantityOnHandVal.InnerText);
            }
            XmlElement quantityOnPurchaseOrders = node["QuantityOnPurchaseOrders"];
            XmlNode quantityOnPurchaseOrdersVal = quantityOnPurchaseOrders;
            if (quantityOnPurchaseOrders != null)
            {
                ret._quantityOnPurchaseOrders = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityOnPurchaseOrders.SetAsString(quantityOnPurchaseOrdersVal.InnerText);
            }
            XmlElement quantityOnSalesOrders = node["QuantityOnSalesOrders"];
            XmlNode quantityOnSalesOrdersVal = quantityOnSalesOrders;
            if (quantityOnSalesOrders != null)
            {
                ret._quantityOnSalesOrders = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityOnSalesOrders.SetAsString(quantityOnSalesOrdersVal.InnerText);
            }
            XmlElement quantityToBeBuiltByPendingBuildTxns = node["QuantityToBeBuiltByPendingBuildTxns"];
            XmlNode quantityToBeBuiltByPendingBuildTxnsVal = quantityToBeBuiltByPendingBuildTxns;
            if (quantityToBeBuiltByPendingBuildTxns != null)
            {
                ret._quantityToBeBuiltByPendingBuildTxns = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityToBeBuiltByPendingBuildTxns.SetAsString(quantityToBeBuiltByPendingBuildTxnsVal.InnerText);
            }
            XmlElement quantityRequiredByPendingBuildTxns = node["QuantityRequiredByPendingBuildTxns"];
            XmlNode quantityRequiredByPendingBuildTxnsVal = quantityRequiredByPendingBuildTxns;
            if (quantityRequiredByPendingBuildTxns != null)
            {
                ret._quantityRequiredByPendingBuildTxns = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityRequiredByPendingBuildTxns.SetAsString(quantityRequiredByPendingBuildTxnsVal.InnerText);
            }
            XmlElement quantityOnPendingTransfers = node["QuantityOnPendingTransfers"];
            XmlNode quantityOnPendingTransfersVal = quantityOnPendingTransfers;
            if (quantityOnPendingTransfers != null)
            {
                ret._quantityOnPendingTransfers = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._quantityOnPendingTransfers.SetAsString(quantityOnPendingTransfersVal.InnerText);
            }
            XmlElement assemblyBuildPoint = node["AssemblyBuildPoint"];
            XmlNode assemblyBuildPointVal = assemblyBuildPoint;
            if (assemblyBuildPoint != null)
            {
                ret._assemblyBuildPoint = new Ability.QbfcNet.QbfcNet13.QBQuanType(false);
                ret._assemblyBuildPoint.SetAsString(assemblyBuildPointVal.InnerText);
            }
            // The returned record can have any combination of null and populated fields, depending
            // on the input.
            return ret;
        }
    }
}
