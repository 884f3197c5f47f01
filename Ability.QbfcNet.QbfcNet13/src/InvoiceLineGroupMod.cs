/*
 * Holds the fields of one invoice line group being modified, including its transaction line
 * identifier and nested line changes, and converts them to and from XML. FromXml starts from an
 * instance whose fields are all null and fills only the fields whose elements occur in the node.
 * ToXml writes the fields back in a fixed order, skipping null or unset scalars and references
 * that produce no content. InvoiceLineMod.ToXml and InvoiceLineMod.FromXml handle the nested
 * InvoiceLineMod entries, so those methods decide their layout.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13{
/// <summary>
/// The part of an <see cref="IInvoiceMod"/> that represents one single invoice line group.
/// </summary>
public class InvoiceLineGroupMod : IInvoiceLineGroupMod, IQBBase
{
    /// <summary>
    /// A field is null when the instance was parsed from XML without the matching element, so the
    /// getters can return null for such instances.
    /// </summary>
    private QBIDType _txnLineID;
    private QBBaseRef _itemGroupRef;
    private QBQuanType _quantity;
    private QBStringType _unitOfMeasure;
    private QBBaseRef _overrideUOMSetRef;
    private InvoiceLineModList _invoiceLineModList;

    private readonly ObjectType _type = new ObjectType(typeof(InvoiceLineGroupMod));
    /// <summary>
    /// Constructor
    /// </summary>
    internal InvoiceLineGroupMod(Boolean init)
    {
        // init true gives every field an empty wrapper and an empty InvoiceLineModList ready to
        // fill; init false is the path FromXml takes, leaving all fields null.
        if (init)
        {
        _txnLineID = new QBIDType(true);
        _itemGroupRef = new QBBaseRef(true);
        _quantity = new QBQuanType(true);
        _unitOfMeasure = new QBStringType(true);
        _overrideUOMSetRef = new QBBaseRef(true);
        _invoiceLineModList = new InvoiceLineModList(true);   

        }
    }

    /// <summary>
    /// The type of the object
    /// </summary>
    public IObjectType Type
    {
        get { return _type; }
    }
    /// <summary>
    /// A unique identifier for this transaction line.
    /// </summary>
    [XmlElement("TxnLineID")]
    public IQBIDType TxnLineID
    {
        get { return _txnLineID; }
    }
    /// <summary>
    /// Indicates the <see cref="IItemGroup"/> that this line is really for.
    /// </summary>
    [XmlElement("ItemGroupRef")]
    public IQBBaseRef ItemGroupRef
    {
        get { return _itemGroupRef; }
    }
    /// <summary>
    /// The number of units in this line group.
    /// </summary>
    [XmlElement("Quantity")]
    public IQBQuanType Quantity
    {
        get { return _quantity; }
    }
    /// <summary>
    /// The name of the unit of measure that this line's quantity is measured in.
    /// </summary>
    [XmlElement("UnitOfMeasure")]
    public IQBStringType UnitOfMeasure
    {
        get { return _unitOfMeasure; }
    }
    /// <summary>
    /// The name of the override <see cref="IUnitOfMeasureSet"/> for this invoice line group.
    /// </summary>
    [XmlElement("OverrideUOMSetRef")]
    public IQBBaseRef OverrideUOMSetRef
    {
        get { return _overrideUOMSetRef; }
    }
    /// <summary>
    /// Allows you to modify the line items within an invoice line group.
    /// </summary>
    [XmlElement("InvoiceLineMod")]
    public IInvoiceLineModList InvoiceLineModList
    {
        get { return _invoiceLineModList; }
    }

    internal void ToXml(XmlNode parent)
    {
        // TxnLineID is written first and only when set; an unset identifier produces no element at
        // all rather than an empty one.
        if (_txnLineID != null && _txnLineID.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("TxnLineID");
        String child_data = _txnLineID.ToXmlString();
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
        {
        // The reference is written into a detached element that is attached only when
        // QBBaseRef.ToXml added children, so an ItemGroupRef with nothing set leaves no trace;
        // OverrideUOMSetRef below follows the same rule.
        QBBaseRef value = _itemGroupRef;
        if (value != null)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("ItemGroupRef");
        value.ToXml(child);
        if (child.HasChildNodes)
        {
        parent.AppendChild(child);
        }
        
        }
        
        }
        // Quantity and UnitOfMeasure are checked separately, so either can be written without the
        // other.
        if (_quantity != null && _quantity.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("Quantity");
        String child_data = _quantity.ToXmlString();
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
        if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("UnitOfMeasure");
        String child_data = _unitOfMeasure.ToXmlString();
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
        {
        QBBaseRef value = _overrideUOMSetRef;
        if (value != null)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
        value.ToXml(child);
        if (child.HasChildNodes)
        {
        parent.AppendChild(child);
        }
        
        }
        
        }
        {
        InvoiceLineModList value = _invoiceLineModList;
        if (value != null)
        {
        // Each nested change becomes a sibling InvoiceLineMod element under parent, attached
        // before it is filled; three entries give three InvoiceLineMod elements after the other
        // fields.
        foreach (InvoiceLineMod data in value)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("InvoiceLineMod");
        parent.AppendChild(child);
        data.ToXml(child);
        }
        }
        }
    }
    
    internal static InvoiceLineGroupMod FromXml(XmlNode node)
    {
        InvoiceLineGroupMod result = new InvoiceLineGroupMod(false);
        {
        // The indexer takes only the first child element named TxnLineID; a missing one leaves the
        // field null.
        XmlElement childNode = node["TxnLineID"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._txnLineID = new QBIDType(false);
        result._txnLineID.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["ItemGroupRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._itemGroupRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        XmlElement childNode = node["Quantity"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._quantity = new QBQuanType(false);
        result._quantity.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["UnitOfMeasure"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._unitOfMeasure = new QBStringType(false);
        // The raw InnerText is passed on as is, so an empty element yields an empty string, and
        // any conversion is left to SetAsString.
        result._unitOfMeasure.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["OverrideUOMSetRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._overrideUOMSetRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        // Every direct InvoiceLineMod child is parsed in document order; when there are none the
        // list stays null rather than empty, which ToXml tolerates through its null check.
        XmlNodeList childNodeList = node.SelectNodes("InvoiceLineMod");
        XmlNodeList child = childNodeList;
        if (childNodeList != null && child.Count > 0)
        {
        result._invoiceLineModList = new InvoiceLineModList(false);
        foreach (XmlNode listItem in child)
        {
        result._invoiceLineModList.Add(InvoiceLineMod.FromXml(listItem));
        }
        }
        }
        
        return result;
    }
}
}
