/*
 * Declares the read-only members of one modifiable sales receipt line, each tagged with its XML
 * element name; callers change values through the returned objects rather than by assigning
 * properties.
 */
using System.Xml;
using Ability.QbfcNet.QbfcNet13;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ISalesReceiptLineMod : IQBBase
    {
        /// <summary>
        /// These are getters only: SalesReceiptLineMod returns its stored field, which is null for
        /// any element that was absent when FromXml built the line.
        /// </summary>
        [XmlElement("TxnLineID")]
        IQBIDType TxnLineID { get; }

        [XmlElement("ItemRef")]
        IQBBaseRef ItemRef { get; }

        [XmlElement("Desc")]
        IQBStringType Desc { get; }

        [XmlElement("Quantity")]
        IQBQuanType Quantity { get; }

        [XmlElement("UnitOfMeasure")]
        IQBStringType UnitOfMeasure { get; }

        [XmlElement("OverrideUOMSetRef")]
        IQBBaseRef OverrideUOMSetRef { get; }

        /// <summary>
        /// Unlike the reference and scalar members, this member and ORSerialLotNumber are written
        /// by SalesReceiptLineMod.ToXml straight into the line element, with no wrapper element
        /// named by this attribute.
        /// </summary>
        [XmlElement("ORRatePriceLevel")]
        IORRatePriceLevel ORRatePriceLevel { get; }

        [XmlElement("ClassRef")]
        IQBBaseRef ClassRef { get; }

        [XmlElement("Amount")]
        IQBAmountType Amount { get; }

        [XmlElement("TaxAmount")]
        IQBAmountType TaxAmount { get; }

        [XmlElement("OptionForPriceRuleConflict")]
        IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }

        [XmlElement("InventorySiteRef")]
        IQBBaseRef InventorySiteRef { get; }

        [XmlElement("InventorySiteLocationRef")]
        IQBBaseRef InventorySiteLocationRef { get; }

        [XmlElement("ORSerialLotNumber")]
        IORSerialLotNumber ORSerialLotNumber { get; }

        [XmlElement("ServiceDate")]
        IQBDateType ServiceDate { get; }

        [XmlElement("SalesTaxCodeRef")]
        IQBBaseRef SalesTaxCodeRef { get; }

        [XmlElement("OverrideItemAccountRef")]
        IQBBaseRef OverrideItemAccountRef { get; }

        [XmlElement("Other1")]
        IQBStringType Other1 { get; }

        [XmlElement("Other2")]
        IQBStringType Other2 { get; }

    }
}
