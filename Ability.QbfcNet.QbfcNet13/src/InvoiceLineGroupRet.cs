/*
 * Holds one invoice line group as returned in a response, with its total, print flag, nested
 * invoice lines and extension data, and converts it to and from XML. FromXml creates an instance
 * with all fields null and assigns only the fields whose elements are present, so absent data
 * shows up as null properties. ToXml writes the same fields back in a fixed order. It skips null
 * or unset scalars, references that render empty, and null lists. InvoiceLineRet and DataExtRet
 * entries are read and written by their own FromXml and ToXml methods.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13{
/// <summary>
/// The part of an <see cref="IInvoiceRet"/> that represents one single InvoiceLineGroupRet.
/// </summary>
public class InvoiceLineGroupRet : IInvoiceLineGroupRet, IQBBase
{
    /// <summary>
    /// Each of these eleven fields is null after FromXml unless the matching element was found, and
    /// the getters return the fields as they are.
    /// </summary>
    private QBIDType _txnLineID;
    private QBBaseRef _itemGroupRef;
    private QBStringType _desc;
    private QBQuanType _quantity;
    private QBStringType _unitOfMeasure;
    private QBBaseRef _overrideUOMSetRef;
    private QBBoolType _isPrintItemsInGroup;
    private QBAmountType _totalAmount;
    private QBDateType _serviceDate;
    private InvoiceLineRetList _invoiceLineRetList;
    private DataExtRetList _dataExtRetList;

    /// <summary>
    /// One ObjectType per instance, built from this class's type and returned by Type.
    /// </summary>
    private readonly ObjectType _type = new ObjectType(typeof(InvoiceLineGroupRet));
    /// <summary>
    /// Constructor
    /// </summary>
    internal InvoiceLineGroupRet(Boolean init)
    {
        // With init true every wrapper and both lists start empty; FromXml passes false so that
        // unmatched fields remain null.
        if (init)
        {
        _txnLineID = new QBIDType(true);
        _itemGroupRef = new QBBaseRef(true);
        _desc = new QBStringType(true);
        _quantity = new QBQuanType(true);
        _unitOfMeasure = new QBStringType(true);
        _overrideUOMSetRef = new QBBaseRef(true);
        _isPrintItemsInGroup = new QBBoolType(true);
        _totalAmount = new QBAmountType(true);
        _serviceDate = new QBDateType(true);
        _invoiceLineRetList = new InvoiceLineRetList(true);
        _dataExtRetList = new DataExtRetList(true);   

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
    /// A free-form text description of this line.
    /// </summary>
    [XmlElement("Desc")]
    public IQBStringType Desc
    {
        get { return _desc; }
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
    /// The name of the unit of measure that the <i>Quantity</i> is measured
    /// in.
    /// </summary>
    [XmlElement("UnitOfMeasure")]
    public IQBStringType UnitOfMeasure
    {
        get { return _unitOfMeasure; }
    }
    /// <summary>
    /// The name of an override unit of measure set for this line group.
    /// </summary>
    [XmlElement("OverrideUOMSetRef")]
    public IQBBaseRef OverrideUOMSetRef
    {
        get { return _overrideUOMSetRef; }
    }
    /// <summary>
    /// Indicates whether to print the line items when printing the transaction form.
    /// </summary>
    [XmlElement("IsPrintItemsInGroup")]
    public IQBBoolType IsPrintItemsInGroup
    {
        get { return _isPrintItemsInGroup; }
    }
    /// <summary>
    /// Total amount of the group of items.
    /// </summary>
    [XmlElement("TotalAmount")]
    public IQBAmountType TotalAmount
    {
        get { return _totalAmount; }
    }
    /// <summary>
    /// The date of service.
    /// </summary>
    [XmlElement("ServiceDate")]
    public IQBDateType ServiceDate
    {
        get { return _serviceDate; }
    }
    /// <summary>
    /// The invoice lines within this line group.
    /// </summary>
    [XmlElement("InvoiceLineRet")]
    public IInvoiceLineRetList InvoiceLineRetList
    {
        // Null for a parsed group with no InvoiceLineRet children, so code iterating it must check
        // first.
        get { return _invoiceLineRetList; }
    }
    /// <summary>
    /// The return representation of an <see cref="IDataExt"/>
    /// </summary>
    [XmlElement("DataExtRet")]
    public IDataExtRetList DataExtRetList
    {
        get { return _dataExtRetList; }
    }

    internal void ToXml(XmlNode parent)
    {
        // Scalars such as TxnLineID are written only when the wrapper exists and IsSet is true;
        // the element is appended even when ToXmlString returns null, leaving it without text.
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
        // A reference is written into a detached element and kept only if QBBaseRef.ToXml gave it
        // children, so an empty ItemGroupRef or OverrideUOMSetRef is dropped instead of written as
        // an empty tag.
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
        if (_desc != null && _desc.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("Desc");
        String child_data = _desc.ToXmlString();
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
        // IsPrintItemsInGroup, TotalAmount and ServiceDate follow the same rule, and each
        // wrapper's ToXmlString produces the text, so the format of booleans, amounts and dates
        // comes from those wrappers.
        if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup");
        String child_data = _isPrintItemsInGroup.ToXmlString();
        if ( child_data != null)
        {
        child.InnerText = child_data;
        }
        parent.AppendChild(child);
        
        }
        if (_totalAmount != null && _totalAmount.IsSet())
        {
        XmlElement child = parent.OwnerDocument.CreateElement("TotalAmount");
        String child_data = _totalAmount.ToXmlString();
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
        // Each nested line becomes an InvoiceLineRet element appended to parent before
        // InvoiceLineRet.ToXml fills it; the lines come after ServiceDate and before any
        // DataExtRet elements, in list order.
        InvoiceLineRetList value = _invoiceLineRetList;
        if (value != null)
        {
        foreach (InvoiceLineRet data in value)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("InvoiceLineRet");
        parent.AppendChild(child);
        data.ToXml(child);
        }
        }
        }
        {
        // Extension data is written last; a null list, which FromXml leaves when there were no
        // DataExtRet children, writes nothing.
        DataExtRetList value = _dataExtRetList;
        if (value != null)
        {
        foreach (DataExtRet data in value)
        {
        XmlElement child = parent.OwnerDocument.CreateElement("DataExtRet");
        parent.AppendChild(child);
        data.ToXml(child);
        }
        }
        }
    }
    
    internal static InvoiceLineGroupRet FromXml(XmlNode node)
    {
        // Fields not matched below stay null, and elements with other names are ignored.
        InvoiceLineGroupRet result = new InvoiceLineGroupRet(false);
        {
        // The XmlNode indexer returns the first child element named TxnLineID, or null, so any
        // repeats after the first are ignored.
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
        XmlElement childNode = node["Desc"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._desc = new QBStringType(false);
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
        XmlElement childNode = node["OverrideUOMSetRef"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._overrideUOMSetRef = QBBaseRef.FromXml(child);
        }
        
        }
        {
        XmlElement childNode = node["IsPrintItemsInGroup"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._isPrintItemsInGroup = new QBBoolType(false);
        // The element's text goes to SetAsString unchanged; for example an element holding true
        // passes the string "true" to the boolean wrapper, which handles any conversion.
        result._isPrintItemsInGroup.SetAsString(child.InnerText);
        }
        
        }
        {
        XmlElement childNode = node["TotalAmount"];                
        XmlNode child = childNode;
        if (childNode != null)
        {
        result._totalAmount = new QBAmountType(false);
        result._totalAmount.SetAsString(child.InnerText);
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
        // SelectNodes collects every direct InvoiceLineRet child in document order, and
        // InvoiceLineRet.FromXml parses each one, so a group with two lines yields a two-item list
        // in the same order.
        XmlNodeList childNodeList = node.SelectNodes("InvoiceLineRet");
        XmlNodeList child = childNodeList;
        // The list is created only when at least one child matched, so a group with no lines keeps
        // a null InvoiceLineRetList rather than an empty one.
        if (childNodeList != null && child.Count > 0)
        {
        result._invoiceLineRetList = new InvoiceLineRetList(false);
        foreach (XmlNode listItem in child)
        {
        result._invoiceLineRetList.Add(InvoiceLineRet.FromXml(listItem));
        }
        }
        }
        {
        // DataExtRet children are gathered the same way but separately from the invoice lines, so
        // either list can be null while the other has items.
        XmlNodeList childNodeList = node.SelectNodes("DataExtRet");
        XmlNodeList child = childNodeList;
        if (childNodeList != null && child.Count > 0)
        {
        result._dataExtRetList = new DataExtRetList(false);
        foreach (XmlNode listItem in child)
        {
        result._dataExtRetList.Add(DataExtRet.FromXml(listItem));
        }
        }
        }
        
        // Any elements ToXml later writes from this result follow the fixed field order, not the
        // order they had in node.
        return result;
    }
}
}
