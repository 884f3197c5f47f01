/*
 * Models a request that names one inventory assembly item and an optional transaction date, and
 * converts it to and from System.Xml nodes. ToXml writes ItemInventoryAssemblyRef first and then
 * TxnDate. FromXml builds an instance with all fields null and creates each field only if its
 * element is present, so absent parts stay null.
 */
using System;
using System.Xml;
using Ability;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13 {

    /// <summary>
    /// class that models XmlSchemaType `ItemAssembliesCanBuildQuery`
    /// </summary>
    public class ItemAssembliesCanBuildQuery : IItemAssembliesCanBuildQuery, IQBBase {

        #region Property owner backings
        private QBBaseRef _itemInventoryAssemblyRef;
        private QBDateType _txnDate;
        #endregion
        readonly ObjectType _type = new ObjectType(typeof(ItemAssembliesCanBuildQuery));
        /// <summary>
        /// With init true, both fields get initialized wrappers ready to be set. With init false,
        /// both stay null for FromXml.
        /// </summary>
        internal ItemAssembliesCanBuildQuery(bool init)
        {
          if(!init) return;
          _itemInventoryAssemblyRef = new QBBaseRef(true);
          _txnDate = new QBDateType(true);
        }
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Type `QBBaseRef`
        /// </summary>
        [System.Xml.Serialization.XmlElement("ItemInventoryAssemblyRef")]
        public IQBBaseRef ItemInventoryAssemblyRef { get{ return _itemInventoryAssemblyRef; } }

        /// <summary>
        /// Type `QBDateType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }



        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The reference element is built detached and filled by the reference's own ToXml. It
            // is appended only if that call added child nodes, so an initialized but empty
            // reference leaves no element.
            if(_itemInventoryAssemblyRef != null)
            {
                System.Xml.XmlElement el_ItemInventoryAssemblyRef = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRef");
                _itemInventoryAssemblyRef.ToXml(el_ItemInventoryAssemblyRef);
                if(el_ItemInventoryAssemblyRef.HasChildNodes)
                    parent.AppendChild(el_ItemInventoryAssemblyRef);
            }
            // TxnDate is written only when the wrapper reports a value. If ToXmlString returns
            // null, an empty TxnDate element is still appended.
            if(_txnDate != null && _txnDate.IsSet())
            {
                var el_TxnDate = parent.OwnerDocument.CreateElement("TxnDate");

                var val_TxnDate = _txnDate.ToXmlString();
                if(val_TxnDate != null)
                    el_TxnDate.InnerText = val_TxnDate;

                parent.AppendChild(el_TxnDate);
            }
        }


        internal static ItemAssembliesCanBuildQuery FromXml(System.Xml.XmlNode node)
        {
            var result = new ItemAssembliesCanBuildQuery(false);
            var el_ItemInventoryAssemblyRef = node["ItemInventoryAssemblyRef"];
            if(el_ItemInventoryAssemblyRef != null)
            {
                // QBBaseRef.FromXml receives the ItemInventoryAssemblyRef element itself and
                // parses its contents.
                result._itemInventoryAssemblyRef = QBBaseRef.FromXml(el_ItemInventoryAssemblyRef);
            }

            var el_TxnDate = node["TxnDate"];
            if(el_TxnDate != null)
            {
                result._txnDate = new QBDateType(false);
                result._txnDate.SetAsString(el_TxnDate.InnerText);
            }
            return result;
        }
    }
}
