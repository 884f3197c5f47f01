/*
 * Models a request to build a quantity of an inventory assembly and maps it to and from XML.
 * Callers either construct it with init true and use the pre-created sub-objects, or get one from
 * FromXml, where only the parts present in the XML are allocated. ToXml writes the defMacro
 * attribute first. It then writes the item and site references as wrapped child blocks and the
 * serial or lot choice unwrapped into the same node. The scalar fields and the include list
 * follow, each skipped when null or unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BuildAssemblyAdd : IBuildAssemblyAdd, IQBBase
	{
    /// <summary>
    /// ToXml checks IsSet on this wrapper to decide whether the defMacro attribute appears at all.
    /// </summary>
    private QBStringType _defMacro;
    private QBBaseRef _itemInventoryAssemblyRef;
    private QBBaseRef _inventorySiteRef;
    private QBBaseRef _inventorySiteLocationRef;
    /// <summary>
    /// A choice holder: unlike the reference fields it has no element of its own, and its ToXml and
    /// FromXml work directly on the request node.
    /// </summary>
    private ORSerialLotNumber _orserialLotNumber;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private QBStringType _memo;
    private QBQuanType _quantityToBuild;
    private QBBoolType _markPendingIfRequired;
    private QBGUIDType _externalGUID;
    /// <summary>
    /// Repeated IncludeRetElement names; null after FromXml when the XML has none.
    /// </summary>
    private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(BuildAssemblyAdd));

		/// <summary>
		/// init true allocates all twelve fields, so no property getter returns null on a fresh
		/// object. init false leaves every field null for FromXml to fill only from the XML that is
		/// present.
		/// </summary>
		internal BuildAssemblyAdd(bool init)
		{
			if (!init) return;
      _defMacro= new QBStringType(true);
      _itemInventoryAssemblyRef= new QBBaseRef(true);
      _inventorySiteRef= new QBBaseRef(true);
      _inventorySiteLocationRef= new QBBaseRef(true);
      _orserialLotNumber= new ORSerialLotNumber(true);
      _txnDate= new QBDateType(true);
      _refNumber= new QBStringType(true);
      _memo= new QBStringType(true);
      _quantityToBuild= new QBQuanType(true);
      _markPendingIfRequired= new QBBoolType(true);
      _externalGUID= new QBGUIDType(true);
      _includeRetElementList= new BSTRList(true);
		}


    public IObjectType Type { get { return _type; } }
    [XmlAttribute("defMacro")]
    public IQBStringType defMacro { get { return _defMacro; } }
    [XmlElement("ItemInventoryAssemblyRef")]
    public IQBBaseRef ItemInventoryAssemblyRef { get { return _itemInventoryAssemblyRef; } }
    [XmlElement("InventorySiteRef")]
    public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
    [XmlElement("InventorySiteLocationRef")]
    public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
    [XmlElement("ORSerialLotNumber")]
    public IORSerialLotNumber ORSerialLotNumber { get { return _orserialLotNumber; } }
    [XmlElement("TxnDate")]
    public IQBDateType TxnDate { get { return _txnDate; } }
    [XmlElement("RefNumber")]
    public IQBStringType RefNumber { get { return _refNumber; } }
    [XmlElement("Memo")]
    public IQBStringType Memo { get { return _memo; } }
    [XmlElement("QuantityToBuild")]
    public IQBQuanType QuantityToBuild { get { return _quantityToBuild; } }
    [XmlElement("MarkPendingIfRequired")]
    public IQBBoolType MarkPendingIfRequired { get { return _markPendingIfRequired; } }
    [XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		internal void ToXml(System.Xml.XmlNode parent)
		{
      // The ?. and ?? pattern treats a null field the same as an unset one, so in either case no
      // attribute is written.
      if (_defMacro?.IsSet() ?? false)
      {
        System.Xml.XmlAttribute defMacroAttr= parent.OwnerDocument.CreateAttribute("defMacro");
        defMacroAttr.Value=_defMacro.ToString();
        parent.Attributes.Append(defMacroAttr);
      }
      // Each reference gets its own element, built detached and attached only if the reference
      // wrote child nodes, so an empty reference leaves no empty tag.
      if (_itemInventoryAssemblyRef!=null)
      {
        XmlElement parentElement = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRef");
        _itemInventoryAssemblyRef.ToXml(parentElement);
        if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
      }
      if (_inventorySiteRef!=null)
      {
        XmlElement parentElement = parent.OwnerDocument.CreateElement("InventorySiteRef");
        _inventorySiteRef.ToXml(parentElement);
        if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
      }
      if (_inventorySiteLocationRef!=null)
      {
        XmlElement parentElement = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
        _inventorySiteLocationRef.ToXml(parentElement);
        if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
      }
      // ORSerialLotNumber.ToXml receives parent itself, matching FromXml, which passes it the
      // whole request node rather than a child element.
      if(_orserialLotNumber!=null) _orserialLotNumber.ToXml(parent);
      // From here on the scalar fields are null-checked, because an object from FromXml has null
      // for any element that was absent; such fields are simply not written.
      if (_txnDate?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("TxnDate");
        // If ToXmlString returns null the element is still appended, just with no text.
        string val=_txnDate.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_refNumber?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("RefNumber");
        string val=_refNumber.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_memo?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("Memo");
        string val=_memo.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_quantityToBuild?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("QuantityToBuild");
        string val=_quantityToBuild.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_markPendingIfRequired?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("MarkPendingIfRequired");
        string val=_markPendingIfRequired.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_externalGUID?.IsSet() ?? false)
      {
        XmlElement element= parent.OwnerDocument.CreateElement("ExternalGUID");
        string val=_externalGUID.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      if (_includeRetElementList!=null)
      {
        // One IncludeRetElement element is created per list entry, each with the entry as its text
        // node.
        foreach (string v in _includeRetElementList)
        {
          XmlElement element= parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(element);
          element.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
        }
      }
		}

		/// <summary>
		/// Builds the request from XML. Absent elements leave their fields null, and ToXml skips
		/// such fields.
		/// </summary>
		internal static BuildAssemblyAdd FromXml(System.Xml.XmlNode node)
		{
			// Built with init false, so any field whose XML is absent stays null.
			BuildAssemblyAdd r = new BuildAssemblyAdd(false);
      System.Xml.XmlAttribute defMacroAttr=node.Attributes["defMacro"];
      // defMacro is read from an attribute; every other field comes from child elements.
      if (defMacroAttr!=null) {r._defMacro = new QBStringType(false);r._defMacro.SetAsString( defMacroAttr.Value);}
      XmlElement ItemInventoryAssemblyRef=node["ItemInventoryAssemblyRef"];
      // node[name] returns the first direct child element with that name, so a second occurrence
      // is ignored.
      if (ItemInventoryAssemblyRef!=null) {var v=ItemInventoryAssemblyRef; r._itemInventoryAssemblyRef = QBBaseRef.FromXml(v);}
      XmlElement InventorySiteRef=node["InventorySiteRef"];
      if (InventorySiteRef!=null) {var v=InventorySiteRef; r._inventorySiteRef = QBBaseRef.FromXml(v);}
      XmlElement InventorySiteLocationRef=node["InventorySiteLocationRef"];
      if (InventorySiteLocationRef!=null) {var v=InventorySiteLocationRef; r._inventorySiteLocationRef = QBBaseRef.FromXml(v);}
      // Assigned unconditionally: the choice is parsed from the request node itself, and whatever
      // that call returns is stored.
      r._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
      XmlElement TxnDate=node["TxnDate"];
      // Scalar values are passed from InnerText unchanged to SetAsString. For example,
      // <QuantityToBuild>5</QuantityToBuild> hands the string 5 to a new QBQuanType.
      if (TxnDate!=null) {var v=TxnDate; r._txnDate = new QBDateType(false);r._txnDate.SetAsString( v.InnerText);}
      XmlElement RefNumber=node["RefNumber"];
      if (RefNumber!=null) {var v=RefNumber; r._refNumber = new QBStringType(false);r._refNumber.SetAsString( v.InnerText);}
      XmlElement Memo=node["Memo"];
      if (Memo!=null) {var v=Memo; r._memo = new QBStringType(false);r._memo.SetAsString( v.InnerText);}
      XmlElement QuantityToBuild=node["QuantityToBuild"];
      if (QuantityToBuild!=null) {var v=QuantityToBuild; r._quantityToBuild = new QBQuanType(false);r._quantityToBuild.SetAsString( v.InnerText);}
      XmlElement MarkPendingIfRequired=node["MarkPendingIfRequired"];
      if (MarkPendingIfRequired!=null) {var v=MarkPendingIfRequired; r._markPendingIfRequired = new QBBoolType(false);r._markPendingIfRequired.SetAsString( v.InnerText);}
      XmlElement ExternalGUID=node["ExternalGUID"];
      if (ExternalGUID!=null) {var v=ExternalGUID; r._externalGUID = new QBGUIDType(false);r._externalGUID.SetAsString( v.InnerText);}
      // SelectNodes with a bare name matches direct children only. For example, two
      // IncludeRetElement children give a list of two in document order, while none leaves the
      // list null.
      XmlNodeList nodelist = node.SelectNodes("IncludeRetElement");
      if (nodelist!=null && nodelist.Count>0)
      {
        r._includeRetElementList = new BSTRList(false);
        foreach (System.Xml.XmlNode v in nodelist)
        {
          r._includeRetElementList.Add(v.InnerText);
        }
      }
			return r;
		}
	}
}
