/*
 * Holds the fields of one invoice line group being added, and converts them to and from XML.
 * FromXml builds an instance with every field null and fills only the fields whose elements appear
 * in the given node. ToXml walks the fields in a fixed order and writes an element only for
 * wrappers that are non-null and carry a value. Reference fields and the DataExt items are written
 * by their own ToXml methods, so those methods decide the shape of that output. Because null means
 * absent, an object read by FromXml can be passed to ToXml without null errors.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13{
/// <summary>
/// The part of an <see cref="IInvoiceAdd"/> that represents one single invoice line group.
/// </summary>
public class InvoiceLineGroupAdd : IInvoiceLineGroupAdd, IQBBase
{
    /// <summary>
    /// Each field stays null when the instance comes from FromXml and its element was absent; the
    /// getters then return null, so code reading parsed data must check for it.
    /// </summary>
    private QBBaseRef _itemGroupRef;
    private QBStringType _desc;
    private QBQuanType _quantity;
    private QBStringType _unitOfMeasure;
    private QBDateType _serviceDate;
    private QBBaseRef _inventorySiteRef;
    private QBBaseRef _inventorySiteLocationRef;
    private DataExtList _dataExtList;

    /// <summary>
    /// Created per instance from this class's own type and returned unchanged by Type.
    /// </summary>
    private readonly ObjectType _type = new ObjectType(typeof(InvoiceLineGroupAdd));
    /// <summary>
    /// Constructor
    /// </summary>
    internal InvoiceLineGroupAdd(Boolean init)
    {
        // With init true every field gets an empty wrapper, so code building a request can set
        // values through the getters at once; with false, the path FromXml takes, the fields stay
        // null until parsing assigns them.
        if (init)
        {
        _itemGroupRef = new QBBaseRef(true);
        _desc = new QBStringType(true);
        _quantity = new QBQuanType(true);
        _unitOfMeasure = new QBStringType(true);
        _serviceDate = new QBDateType(true);
        _inventorySiteRef = new QBBaseRef(true);
        _inventorySiteLocationRef = new QBBaseRef(true);
        _dataExtList = new DataExtList(true);   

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
    /// Indicates the <see cref="IItemGroup"/> that this line is really for.
    /// </summary>
    [XmlElement("ItemGroupRef")]
    public IQBBaseRef ItemGroupRef
    {
        get { return _itemGroupRef; }
    }
    /// <summary>
    /// A free-form text description of this line.
    /// </summary>
    [XmlElement("Desc")]
    public IQBStringType Desc
    {
        get { return _desc; }
    }
    /// <summary>
    /// The number of units on the invoice line group.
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
    /// The date this service was completed or is scheduled to be completed.
    /// </summary>
    [XmlElement("ServiceDate")]
    public IQBDateType ServiceDate
    {
        get { return _serviceDate; }
    }
    /// <summary>
    /// Pointer to the <see cref="IInventorySite"/> that this invoice line item group is tracked
    /// at.
    /// </summary>
    [XmlElement("InventorySiteRef")]
    public IQBBaseRef InventorySiteRef
    {
        get { return _inventorySiteRef; }
    }
    /// <summary>
    /// Reference to the inventory site location that this invoice line item group is tracked at.
    /// </summary>
    [XmlElement("InventorySiteLocationRef")]
    public IQBBaseRef InventorySiteLocationRef
    {
        get { return _inventorySiteLocationRef; }
    }
    /// <summary>
    /// The extension data elements of this line group.
    /// </summary>
    [XmlElement("DataExt")]
    public IDataExtList DataExtList
    {
        get { return _dataExtList; }
    }

    internal void ToXml(XmlNode parent)
    {
        {
        // A reference is written into a detached element, which is attached only if
        // QBBaseRef.ToXml gave it children; for example an ItemGroupRef with nothing set leaves no
        // empty ItemGroupRef element in the output.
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
        // Scalar fields are written only when the wrapper exists and IsSet reports a value; the
        // null check is needed for instances built by FromXml, where an absent element leaves the
        // field null.
        if (_desc != null && _desc.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("Desc");
        String child_data = _desc.ToXmlString();
        // If ToXmlString returns null the element is still appended, just with no text, because
        // the append sits outside this check.
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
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
        if (_serviceDate != null && _serviceDate.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("ServiceDate");
        String child_data = _serviceDate.ToXmlString();
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
        {
        // The blocks run in field order, so moving one changes the order of sibling elements under
        // parent.
        QBBaseRef value = _inventorySiteRef;
        if (value != null)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("InventorySiteRef");
        value.ToXml(child);
        if (child.HasChildNodes)
        {
        parent.AppendChild(child);
        }
        
        }
        
        }
        {
        QBBaseRef value = _inventorySiteLocationRef;
        if (value != null)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
        value.ToXml(child);
        if (child.HasChildNodes)
        {
        parent.AppendChild(child);
        }
        
        }
        
        }
        {
        DataExtList value = _dataExtList;
        if (value != null)
        {
        // Each DataExt item becomes its own DataExt element directly under parent, with no
        // wrapping list element; two items give two sibling DataExt elements.
        foreach (DataExt data in value)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("DataExt");
        // Unlike the reference fields, this element is attached before the item fills it, so it is
        // kept even if DataExt.ToXml adds nothing.
        parent.AppendChild(child);
        data.ToXml(child);
        }
        }
        }
    }
    
    internal static InvoiceLineGroupAdd FromXml(XmlNode node)
    {
        // Starts from an instance with all fields null, so only elements present in node are
        // represented; elements with names not handled below are ignored.
        InvoiceLineGroupAdd result = new InvoiceLineGroupAdd(false);
        {
        // The XmlNode indexer returns the first child element with this name, so a repeated
        // element keeps only its first occurrence, and a missing one yields null and skips the
        // block.
        XmlElement childNode = node["ItemGroupRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._itemGroupRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        XmlElement childNode = node["Desc"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._desc = new QBStringType(false);
        // The element's InnerText, which is an empty string for an empty element, is passed on
        // unchanged, and any conversion of the text is left to SetAsString.
        result._desc.SetAsString(child.InnerText);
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
        result._unitOfMeasure.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["ServiceDate"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._serviceDate = new QBDateType(false);
        result._serviceDate.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["InventorySiteRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._inventorySiteRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        XmlElement childNode = node["InventorySiteLocationRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._inventorySiteLocationRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        // SelectNodes with a bare name picks every direct child element called DataExt, in
        // document order, so repeats are all kept, unlike the single-value fields above.
        XmlNodeList childNodeList = node.SelectNodes("DataExt");
        XmlNodeList child = childNodeList;
        // With no DataExt children the list is never created and stays null rather than empty; a
        // node with three DataExt children gives a three-item list.
        if (childNodeList != null && child.Count > 0)
        {
        result._dataExtList = new DataExtList(false);
        foreach (XmlNode listItem in child)
        {
        result._dataExtList.Add(DataExt.FromXml(listItem));
        }
        }
        }
        
        return result;
    }
}
}
