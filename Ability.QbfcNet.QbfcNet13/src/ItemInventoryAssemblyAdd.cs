/*
 * Holds the values of an inventory assembly item record and converts them to and from XML
 * elements. Each field is a small value wrapper, a nested record or a list. The constructor either
 * builds all of them empty or leaves them null for FromXml to fill. ToXml walks the fields in a
 * fixed sequence and appends an element only for values that are set, or for nested records that
 * produced content, while FromXml reads back whichever elements are present. A field that FromXml
 * left null is skipped by ToXml, and IncludeRetElement entries are written one level above the
 * element passed in but read from the element's own children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
	#region ItemInventoryAssemblyAdd
	
	/// <summary>
	/// Exposes each field as a read-only property. There are no setters, and each getter returns
	/// the field itself, so changes made through a returned wrapper are exactly what ToXml later
	/// writes.
	/// </summary>
	public class ItemInventoryAssemblyAdd
		: IItemInventoryAssemblyAdd, IQBBase
	{
		/// <summary>
		/// Every field stays null unless the constructor runs with init true or FromXml finds the
		/// matching element. ToXml copes with null by skipping that field, and the properties
		/// simply return it.
		/// </summary>
		private QBStringType				_name;
		private BarCode						_barCode;
		private QBBoolType					_isActive;
		private QBBaseRef					_classRef;
		private QBBaseRef					_parentRef;
		private QBStringType				_manufacturerPartNumber;
		private QBBaseRef					_unitOfMeasureSetRef;
		private QBBoolType					_isTaxIncluded;
		private QBBaseRef					_salesTaxCodeRef;
		private QBStringType				_salesDesc;
		private QBPriceType					_salesPrice;
		private QBBaseRef					_incomeAccountRef;
		private QBStringType				_purchaseDesc;
		private QBPriceType					_purchaseCost;
		private QBBaseRef					_purchaseTaxCodeRef;
		private QBBaseRef					_cogsaccountRef;
		private QBBaseRef					_prefVendorRef;
		private QBBaseRef					_assetAccountRef;
		private QBQuanType					_buildPoint;
		private QBQuanType					_max;
		private QBQuanType					_quantityOnHand;
		private QBAmountType				_totalValue;
		private QBDateType					_inventoryDate;
		private QBGUIDType					_externalGUID;
		private ItemInventoryAssemblyLineList	_itemInventoryAssemblyLineList;
		private BSTRList					_includeRetElementList;
		
		/// <summary>
		/// Assigned for every instance, including those built with init false, so Type never
		/// returns null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemInventoryAssemblyAdd));
		/// <summary>
		/// With init true every field gets an empty wrapper for callers to fill. With init false
		/// all fields stay null, which FromXml relies on so that only elements found in the XML
		/// become non-null.
		/// </summary>
		internal ItemInventoryAssemblyAdd(bool init)
		{
			if (!init)
				return;
			
			_name					= new QBStringType(true);
			_barCode					= new BarCode(true);
			_isActive					= new QBBoolType(true);
			_classRef					= new QBBaseRef(true);
			_parentRef					= new QBBaseRef(true);
			_manufacturerPartNumber	= new QBStringType(true);
			_unitOfMeasureSetRef		= new QBBaseRef(true);
			_isTaxIncluded			= new QBBoolType(true);
			_salesTaxCodeRef			= new QBBaseRef(true);
			_salesDesc				= new QBStringType(true);
			_salesPrice				= new QBPriceType(true);
			_incomeAccountRef			= new QBBaseRef(true);
			_purchaseDesc				= new QBStringType(true);
			_purchaseCost				= new QBPriceType(true);
			_purchaseTaxCodeRef		= new QBBaseRef(true);
			_cogsaccountRef			= new QBBaseRef(true);
			_prefVendorRef			= new QBBaseRef(true);
			_assetAccountRef			= new QBBaseRef(true);
			_buildPoint				= new QBQuanType(true);
			_max						= new QBQuanType(true);
			_quantityOnHand			= new QBQuanType(true);
			_totalValue				= new QBAmountType(true);
			_inventoryDate			= new QBDateType(true);
			_externalGUID				= new QBGUIDType(true);
			// The two lists start empty rather than null, so ToXml's loops run zero times for a
			// freshly built object.
			_itemInventoryAssemblyLineList		= new ItemInventoryAssemblyLineList(true);
			_includeRetElementList			= new BSTRList(true);
		}
		
		public IObjectType		Type					{ get { return _type; } }
		
		/// <summary>
		/// Each XmlElement name matches the element name that ToXml writes and FromXml reads for
		/// that field. On an object from FromXml, the property returns null when the element was
		/// absent.
		/// </summary>
		[XmlElement("Name")]
		public IQBStringType		Name						{ get { return _name; } }
		
		[XmlElement("BarCode")]
		public IBarCode							BarCode					{ get { return _barCode; } }
		
		[XmlElement("IsActive")]
		public IQBBoolType		IsActive					{ get { return _isActive; } }
		
		[XmlElement("ClassRef")]
		public IQBBaseRef			ClassRef					{ get { return _classRef; } }
		
		[XmlElement("ParentRef")]
		public IQBBaseRef			ParentRef				{ get { return _parentRef; } }
		
		[XmlElement("ManufacturerPartNumber")]
		public IQBStringType		ManufacturerPartNumber	{ get { return _manufacturerPartNumber; } }
		
		[XmlElement("UnitOfMeasureSetRef")]
		public IQBBaseRef			UnitOfMeasureSetRef		{ get { return _unitOfMeasureSetRef; } }
		
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType		IsTaxIncluded			{ get { return _isTaxIncluded; } }
		
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef			SalesTaxCodeRef			{ get { return _salesTaxCodeRef; } }
		
		[XmlElement("SalesDesc")]
		public IQBStringType		SalesDesc				{ get { return _salesDesc; } }
		
		[XmlElement("SalesPrice")]
		public IQBPriceType		SalesPrice				{ get { return _salesPrice; } }
		
		[XmlElement("IncomeAccountRef")]
		public IQBBaseRef			IncomeAccountRef			{ get { return _incomeAccountRef; } }
		
		[XmlElement("PurchaseDesc")]
		public IQBStringType		PurchaseDesc				{ get { return _purchaseDesc; } }
		
		[XmlElement("PurchaseCost")]
		public IQBPriceType		PurchaseCost				{ get { return _purchaseCost; } }
		
		[XmlElement("PurchaseTaxCodeRef")]
		public IQBBaseRef			PurchaseTaxCodeRef		{ get { return _purchaseTaxCodeRef; } }
		
		[XmlElement("COGSAccountRef")]
		public IQBBaseRef			COGSAccountRef			{ get { return _cogsaccountRef; } }
		
		[XmlElement("PrefVendorRef")]
		public IQBBaseRef			PrefVendorRef			{ get { return _prefVendorRef; } }
		
		[XmlElement("AssetAccountRef")]
		public IQBBaseRef			AssetAccountRef			{ get { return _assetAccountRef; } }
		
		[XmlElement("BuildPoint")]
		public IQBQuanType		BuildPoint				{ get { return _buildPoint; } }
		
		[XmlElement("Max")]
		public IQBQuanType		Max						{ get { return _max; } }
		
		[XmlElement("QuantityOnHand")]
		public IQBQuanType		QuantityOnHand			{ get { return _quantityOnHand; } }
		
		[XmlElement("TotalValue")]
		public IQBAmountType		TotalValue				{ get { return _totalValue; } }
		
		[XmlElement("InventoryDate")]
		public IQBDateType		InventoryDate			{ get { return _inventoryDate; } }
		
		[XmlElement("ExternalGUID")]
		public IQBGUIDType		ExternalGUID				{ get { return _externalGUID; } }
		
		/// <summary>
		/// The name is singular because the list is written as one repeated
		/// ItemInventoryAssemblyLine element per entry, with no wrapping element around them.
		/// </summary>
		[XmlElement("ItemInventoryAssemblyLine")]
		public IItemInventoryAssemblyLineList		ItemInventoryAssemblyLineList		{ get { return _itemInventoryAssemblyLineList; } }
		
		[XmlElement("IncludeRetElement")]
		public IBSTRList			IncludeRetElementList	{ get { return _includeRetElementList; } }
		
		
		/// <summary>
		/// Appends child elements to parent in the order of the statements below, so moving a block
		/// moves its element in the output. parent must belong to a document, and it must itself
		/// have a parent node when IncludeRetElementList has entries.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Scalar wrappers are written only when non-null and IsSet is true, so an unset
			// wrapper made by the constructor produces no element at all.
			if ( _name != null && _name.IsSet() )
			{
				XmlElement nodename = parent.OwnerDocument.CreateElement("Name");
				String xmlvaluename = _name.ToXmlString();
				// If ToXmlString returns null the element is still appended, just without text, so
				// a set value always yields an element.
				if (xmlvaluename != null)
				nodename.InnerText = xmlvaluename;
				parent.AppendChild(nodename); 
			}
			// Nested records are checked only for null, not IsSet. The element is filled first and
			// kept only if the nested ToXml added children, so if BarCode writes nothing, no
			// BarCode element appears.
			if ( _barCode != null )
			{
				XmlElement nodebarCode = parent.OwnerDocument.CreateElement("BarCode");
				_barCode.ToXml(nodebarCode);
				if(nodebarCode.HasChildNodes)
					parent.AppendChild(nodebarCode);
			}
			// IsActive follows the scalar pattern, as do the remaining string, price, quantity,
			// amount, date and GUID wrappers further down.
			if ( _isActive != null && _isActive.IsSet() )
			{
				XmlElement nodeisActive = parent.OwnerDocument.CreateElement("IsActive");
				String xmlvalueisActive = _isActive.ToXmlString();
				if (xmlvalueisActive != null)
				nodeisActive.InnerText = xmlvalueisActive;
				parent.AppendChild(nodeisActive); 
			}
			// ClassRef and every later reference field use the same fill-then-check pattern as
			// BarCode.
			if ( _classRef != null )
			{
				XmlElement nodeclassRef = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(nodeclassRef);
				if(nodeclassRef.HasChildNodes)
					parent.AppendChild(nodeclassRef);
			}
			if ( _parentRef != null )
			{
				XmlElement nodeparentRef = parent.OwnerDocument.CreateElement("ParentRef");
				_parentRef.ToXml(nodeparentRef);
				if(nodeparentRef.HasChildNodes)
					parent.AppendChild(nodeparentRef);
			}
			if ( _manufacturerPartNumber != null && _manufacturerPartNumber.IsSet() )
			{
				XmlElement nodemanufacturerPartNumber = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
				String xmlvaluemanufacturerPartNumber = _manufacturerPartNumber.ToXmlString();
				if (xmlvaluemanufacturerPartNumber != null)
				nodemanufacturerPartNumber.InnerText = xmlvaluemanufacturerPartNumber;
				parent.AppendChild(nodemanufacturerPartNumber); 
			}
			if ( _unitOfMeasureSetRef != null )
			{
				XmlElement nodeunitOfMeasureSetRef = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
				_unitOfMeasureSetRef.ToXml(nodeunitOfMeasureSetRef);
				if(nodeunitOfMeasureSetRef.HasChildNodes)
					parent.AppendChild(nodeunitOfMeasureSetRef);
			}
			if ( _isTaxIncluded != null && _isTaxIncluded.IsSet() )
			{
				XmlElement nodeisTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				String xmlvalueisTaxIncluded = _isTaxIncluded.ToXmlString();
				if (xmlvalueisTaxIncluded != null)
				nodeisTaxIncluded.InnerText = xmlvalueisTaxIncluded;
				parent.AppendChild(nodeisTaxIncluded); 
			}
			if ( _salesTaxCodeRef != null )
			{
				XmlElement nodesalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(nodesalesTaxCodeRef);
				if(nodesalesTaxCodeRef.HasChildNodes)
					parent.AppendChild(nodesalesTaxCodeRef);
			}
			if ( _salesDesc != null && _salesDesc.IsSet() )
			{
				XmlElement nodesalesDesc = parent.OwnerDocument.CreateElement("SalesDesc");
				String xmlvaluesalesDesc = _salesDesc.ToXmlString();
				if (xmlvaluesalesDesc != null)
				nodesalesDesc.InnerText = xmlvaluesalesDesc;
				parent.AppendChild(nodesalesDesc); 
			}
			if ( _salesPrice != null && _salesPrice.IsSet() )
			{
				XmlElement nodesalesPrice = parent.OwnerDocument.CreateElement("SalesPrice");
				String xmlvaluesalesPrice = _salesPrice.ToXmlString();
				if (xmlvaluesalesPrice != null)
				nodesalesPrice.InnerText = xmlvaluesalesPrice;
				parent.AppendChild(nodesalesPrice); 
			}
			if ( _incomeAccountRef != null )
			{
				XmlElement nodeincomeAccountRef = parent.OwnerDocument.CreateElement("IncomeAccountRef");
				_incomeAccountRef.ToXml(nodeincomeAccountRef);
				if(nodeincomeAccountRef.HasChildNodes)
					parent.AppendChild(nodeincomeAccountRef);
			}
			if ( _purchaseDesc != null && _purchaseDesc.IsSet() )
			{
				XmlElement nodepurchaseDesc = parent.OwnerDocument.CreateElement("PurchaseDesc");
				String xmlvaluepurchaseDesc = _purchaseDesc.ToXmlString();
				if (xmlvaluepurchaseDesc != null)
				nodepurchaseDesc.InnerText = xmlvaluepurchaseDesc;
				parent.AppendChild(nodepurchaseDesc); 
			}
			if ( _purchaseCost != null && _purchaseCost.IsSet() )
			{
				XmlElement nodepurchaseCost = parent.OwnerDocument.CreateElement("PurchaseCost");
				String xmlvaluepurchaseCost = _purchaseCost.ToXmlString();
				if (xmlvaluepurchaseCost != null)
				nodepurchaseCost.InnerText = xmlvaluepurchaseCost;
				parent.AppendChild(nodepurchaseCost); 
			}
			if ( _purchaseTaxCodeRef != null )
			{
				XmlElement nodepurchaseTaxCodeRef = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
				_purchaseTaxCodeRef.ToXml(nodepurchaseTaxCodeRef);
				if(nodepurchaseTaxCodeRef.HasChildNodes)
					parent.AppendChild(nodepurchaseTaxCodeRef);
			}
			if ( _cogsaccountRef != null )
			{
				XmlElement nodecogsaccountRef = parent.OwnerDocument.CreateElement("COGSAccountRef");
				_cogsaccountRef.ToXml(nodecogsaccountRef);
				if(nodecogsaccountRef.HasChildNodes)
					parent.AppendChild(nodecogsaccountRef);
			}
			if ( _prefVendorRef != null )
			{
				XmlElement nodeprefVendorRef = parent.OwnerDocument.CreateElement("PrefVendorRef");
				_prefVendorRef.ToXml(nodeprefVendorRef);
				if(nodeprefVendorRef.HasChildNodes)
					parent.AppendChild(nodeprefVendorRef);
			}
			if ( _assetAccountRef != null )
			{
				XmlElement nodeassetAccountRef = parent.OwnerDocument.CreateElement("AssetAccountRef");
				_assetAccountRef.ToXml(nodeassetAccountRef);
				if(nodeassetAccountRef.HasChildNodes)
					parent.AppendChild(nodeassetAccountRef);
			}
			if ( _buildPoint != null && _buildPoint.IsSet() )
			{
				XmlElement nodebuildPoint = parent.OwnerDocument.CreateElement("BuildPoint");
				String xmlvaluebuildPoint = _buildPoint.ToXmlString();
				if (xmlvaluebuildPoint != null)
				nodebuildPoint.InnerText = xmlvaluebuildPoint;
				parent.AppendChild(nodebuildPoint); 
			}
			if ( _max != null && _max.IsSet() )
			{
				XmlElement nodemax = parent.OwnerDocument.CreateElement("Max");
				String xmlvaluemax = _max.ToXmlString();
				if (xmlvaluemax != null)
				nodemax.InnerText = xmlvaluemax;
				parent.AppendChild(nodemax); 
			}
			if ( _quantityOnHand != null && _quantityOnHand.IsSet() )
			{
				XmlElement nodequantityOnHand = parent.OwnerDocument.CreateElement("QuantityOnHand");
				String xmlvaluequantityOnHand = _quantityOnHand.ToXmlString();
				if (xmlvaluequantityOnHand != null)
				nodequantityOnHand.InnerText = xmlvaluequantityOnHand;
				parent.AppendChild(nodequantityOnHand); 
			}
			if ( _totalValue != null && _totalValue.IsSet() )
			{
				XmlElement nodetotalValue = parent.OwnerDocument.CreateElement("TotalValue");
				String xmlvaluetotalValue = _totalValue.ToXmlString();
				if (xmlvaluetotalValue != null)
				nodetotalValue.InnerText = xmlvaluetotalValue;
				parent.AppendChild(nodetotalValue); 
			}
			if ( _inventoryDate != null && _inventoryDate.IsSet() )
			{
				XmlElement nodeinventoryDate = parent.OwnerDocument.CreateElement("InventoryDate");
				String xmlvalueinventoryDate = _inventoryDate.ToXmlString();
				if (xmlvalueinventoryDate != null)
				nodeinventoryDate.InnerText = xmlvalueinventoryDate;
				parent.AppendChild(nodeinventoryDate); 
			}
			if ( _externalGUID != null && _externalGUID.IsSet() )
			{
				XmlElement nodeexternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				String xmlvalueexternalGUID = _externalGUID.ToXmlString();
				if (xmlvalueexternalGUID != null)
				nodeexternalGUID.InnerText = xmlvalueexternalGUID;
				parent.AppendChild(nodeexternalGUID); 
			}
			// Lines are written one element per entry, in list order. For example, a list with two
			// lines gives two sibling ItemInventoryAssemblyLine elements directly under parent.
			if ( _itemInventoryAssemblyLineList != null )
			{
				// The foreach casts each entry to the concrete ItemInventoryAssemblyLine to reach
				// its ToXml, so an entry of any other type implementing the interface throws
				// InvalidCastException.
				foreach ( ItemInventoryAssemblyLine o in _itemInventoryAssemblyLineList )	
				{
					XmlElement nodeitemInventoryAssemblyLine = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyLine");
					// Unlike the nested records above, each line element is appended before it is
					// filled, and it stays even if the line adds no children.
					parent.AppendChild(nodeitemInventoryAssemblyLine);
					o.ToXml(nodeitemInventoryAssemblyLine);
				}
			}
			// Each string entry becomes its own IncludeRetElement element holding that text.
			if ( _includeRetElementList != null )
			{
				foreach ( String item in _includeRetElementList )
				{
					XmlElement noderep = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements go to parent.ParentNode, not parent, so they become siblings
					// of the element passed in and follow anything already there. For example,
					// entries Name and FullName add two IncludeRetElement elements one level up.
					// parent must therefore have a parent node.
					parent.ParentNode.AppendChild(noderep);
					noderep.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds an object from an element's children. It starts with every field null and creates
		/// only the fields whose element exists, so absent elements stay null and are skipped by
		/// ToXml.
		/// </summary>
		internal static ItemInventoryAssemblyAdd FromXml(XmlNode node)
		{
			ItemInventoryAssemblyAdd obj = new ItemInventoryAssemblyAdd(false);
			#pragma warning disable 168
			// The XmlNode indexer returns the first child element with that name. A repeated Name
			// element is therefore read only once, and a missing one yields null.
			XmlNode nodename				= node["Name"];
			if ( nodename != null )
			{ 
				// The raw inner text is handed to SetAsString, so any parsing or checking of the
				// value is left to the wrapper type. The same holds for every scalar field below.
				obj._name				 = new QBStringType(false);
				obj._name.SetAsString(nodename.InnerText);
			}
			// Nested records parse themselves from their own element through their FromXml.
			XmlNode nodebarCode			= node["BarCode"];
			if ( nodebarCode != null )
				obj._barCode			 = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(nodebarCode);

			XmlNode nodeisActive			= node["IsActive"];
			if ( nodeisActive != null )
			{ 
				obj._isActive			 = new QBBoolType(false);
				obj._isActive.SetAsString(nodeisActive.InnerText);
			}
			XmlNode nodeclassRef			= node["ClassRef"];
			if ( nodeclassRef != null )
				obj._classRef			 = QBBaseRef.FromXml(nodeclassRef);

			XmlNode nodeparentRef			= node["ParentRef"];
			if ( nodeparentRef != null )
				obj._parentRef			 = QBBaseRef.FromXml(nodeparentRef);

			XmlNode nodemanufacturerPartNumber = node["ManufacturerPartNumber"];
			if ( nodemanufacturerPartNumber != null )
			{ 
				obj._manufacturerPartNumber = new QBStringType(false);
				obj._manufacturerPartNumber.SetAsString(nodemanufacturerPartNumber.InnerText);
			}
			XmlNode nodeunitOfMeasureSetRef	= node["UnitOfMeasureSetRef"];
			if ( nodeunitOfMeasureSetRef != null )
				obj._unitOfMeasureSetRef = QBBaseRef.FromXml(nodeunitOfMeasureSetRef);

			XmlNode nodeisTaxIncluded		= node["IsTaxIncluded"];
			if ( nodeisTaxIncluded != null )
			{ 
				obj._isTaxIncluded		 = new QBBoolType(false);
				obj._isTaxIncluded.SetAsString(nodeisTaxIncluded.InnerText);
			}
			XmlNode nodesalesTaxCodeRef		= node["SalesTaxCodeRef"];
			if ( nodesalesTaxCodeRef != null )
				obj._salesTaxCodeRef		 = QBBaseRef.FromXml(nodesalesTaxCodeRef);

			XmlNode nodesalesDesc			= node["SalesDesc"];
			if ( nodesalesDesc != null )
			{ 
				obj._salesDesc			 = new QBStringType(false);
				obj._salesDesc.SetAsString(nodesalesDesc.InnerText);
			}
			XmlNode nodesalesPrice		= node["SalesPrice"];
			if ( nodesalesPrice != null )
			{ 
				obj._salesPrice		 = new QBPriceType(false);
				obj._salesPrice.SetAsString(nodesalesPrice.InnerText);
			}
			XmlNode nodeincomeAccountRef	= node["IncomeAccountRef"];
			if ( nodeincomeAccountRef != null )
				obj._incomeAccountRef	 = QBBaseRef.FromXml(nodeincomeAccountRef);

			XmlNode nodepurchaseDesc		= node["PurchaseDesc"];
			if ( nodepurchaseDesc != null )
			{ 
				obj._purchaseDesc		 = new QBStringType(false);
				obj._purchaseDesc.SetAsString(nodepurchaseDesc.InnerText);
			}
			XmlNode nodepurchaseCost		= node["PurchaseCost"];
			if ( nodepurchaseCost != null )
			{ 
				obj._purchaseCost		 = new QBPriceType(false);
				obj._purchaseCost.SetAsString(nodepurchaseCost.InnerText);
			}
			XmlNode nodepurchaseTaxCodeRef	= node["PurchaseTaxCodeRef"];
			if ( nodepurchaseTaxCodeRef != null )
				obj._purchaseTaxCodeRef	 = QBBaseRef.FromXml(nodepurchaseTaxCodeRef);

			XmlNode nodecogsaccountRef	= node["COGSAccountRef"];
			if ( nodecogsaccountRef != null )
				obj._cogsaccountRef		 = QBBaseRef.FromXml(nodecogsaccountRef);

			XmlNode nodeprefVendorRef		= node["PrefVendorRef"];
			if ( nodeprefVendorRef != null )
				obj._prefVendorRef		 = QBBaseRef.FromXml(nodeprefVendorRef);

			XmlNode nodeassetAccountRef	= node["AssetAccountRef"];
			if ( nodeassetAccountRef != null )
				obj._assetAccountRef		 = QBBaseRef.FromXml(nodeassetAccountRef);

			XmlNode nodebuildPoint		= node["BuildPoint"];
			if ( nodebuildPoint != null )
			{ 
				obj._buildPoint		 = new QBQuanType(false);
				obj._buildPoint.SetAsString(nodebuildPoint.InnerText);
			}
			XmlNode nodemax				= node["Max"];
			if ( nodemax != null )
			{ 
				obj._max				 = new QBQuanType(false);
				obj._max.SetAsString(nodemax.InnerText);
			}
			XmlNode nodequantityOnHand	= node["QuantityOnHand"];
			if ( nodequantityOnHand != null )
			{ 
				obj._quantityOnHand		 = new QBQuanType(false);
				obj._quantityOnHand.SetAsString(nodequantityOnHand.InnerText);
			}
			XmlNode nodetotalValue		= node["TotalValue"];
			if ( nodetotalValue != null )
			{ 
				obj._totalValue		 = new QBAmountType(false);
				obj._totalValue.SetAsString(nodetotalValue.InnerText);
			}
			XmlNode nodeinventoryDate		= node["InventoryDate"];
			if ( nodeinventoryDate != null )
			{ 
				obj._inventoryDate		 = new QBDateType(false);
				obj._inventoryDate.SetAsString(nodeinventoryDate.InnerText);
			}
			XmlNode nodeexternalGUID		= node["ExternalGUID"];
			if ( nodeexternalGUID != null )
			{ 
				obj._externalGUID		 = new QBGUIDType(false);
				obj._externalGUID.SetAsString(nodeexternalGUID.InnerText);
			}
			// The local shares its name with the field, so the obj prefix is what reaches the
			// field. SelectNodes with a plain name matches direct child elements only, in document
			// order.
			XmlNodeList _itemInventoryAssemblyLineList = node.SelectNodes("ItemInventoryAssemblyLine");
			// The list is created only when at least one element exists, so with none the field
			// stays null rather than empty.
			if ( _itemInventoryAssemblyLineList != null && _itemInventoryAssemblyLineList.Count > 0 )
			{
				obj._itemInventoryAssemblyLineList = new ItemInventoryAssemblyLineList(false);
				foreach ( XmlNode childNode in _itemInventoryAssemblyLineList )
				{
					// Each child is parsed by ItemInventoryAssemblyLine.FromXml and added in
					// document order, so the output order of a later ToXml matches the input.
					obj._itemInventoryAssemblyLineList.Add((IItemInventoryAssemblyLine)ItemInventoryAssemblyLine.FromXml(childNode));
				}
			}
			// Read from the children of node itself, whereas ToXml writes these entries one level
			// above its parent argument.
			XmlNodeList _includeRetElementList = node.SelectNodes("IncludeRetElement");
			if ( _includeRetElementList != null && _includeRetElementList.Count > 0 )
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach ( XmlNode childNode in _includeRetElementList )
				{
					// Only the inner text is stored. Attributes are dropped, and any nested
					// elements contribute only their text.
					obj._includeRetElementList.Add(childNode.InnerText);
				}
			}
			
			#pragma warning restore 168
			return obj;
		}
	}

	#endregion
}
