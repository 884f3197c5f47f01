/*
 * Holds the fields of a change request for an inventory item and converts it to and from XML. Each
 * field is a wrapper object that may be null or unset. ToXml writes only the fields that are
 * present and set, in one fixed order, while FromXml starts from an instance with every field null
 * and fills in just the elements it finds. The constructor's flag chooses between these two
 * starting states: an object meant for a caller to fill starts with all wrappers allocated, and
 * one built by FromXml starts empty. No property has a setter, so callers change values through
 * the wrapper objects the properties return.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryMod : IItemInventoryMod, IQBBase
	{
		/// <summary>
		/// Every field below stays null when the constructor runs with init false and nothing later
		/// assigns it; ToXml checks each one for null before use, so a null field simply produces
		/// no output.
		/// </summary>
		private QBIDType         _listID;
		private QBStringType     _editSequence;
		private QBStringType     _name;
		private BarCode          _barCode;
		private QBBoolType       _isActive;
		private QBBaseRef        _classRef;
		private QBBaseRef        _parentRef;
		private QBStringType     _manufacturerPartNumber;
		private QBBaseRef        _unitOfMeasureSetRef;
		private QBBoolType       _forceUOMChange;
		private QBBoolType       _isTaxIncluded;
		private QBBaseRef        _salesTaxCodeRef;
		private QBStringType     _salesDesc;
		private QBPriceType      _salesPrice;
		private QBBaseRef        _incomeAccountRef;
		private QBBoolType       _applyIncomeAccountRefToExistingTxns;
		private QBStringType     _purchaseDesc;
		private QBPriceType      _purchaseCost;
		private QBBaseRef        _purchaseTaxCodeRef;
		private QBBaseRef        _cogsaccountRef;
		private QBBoolType       _applyCOGSAccountRefToExistingTxns;
		private QBBaseRef        _prefVendorRef;
		private QBBaseRef        _assetAccountRef;
		private QBQuanType       _reorderPoint;
		private QBQuanType       _max;
		/// <summary>
		/// Names of elements to return; unlike the other fields, these are not written inside this
		/// object's node but beside it (see the loop at the end of ToXml).
		/// </summary>
		private BSTRList         _includeRetElementList;
		/// <summary>
		/// Built for every instance, including those made by FromXml, because the field initializer
		/// runs before the constructor's early return.
		/// </summary>
		private IObjectType      _type = new ObjectType( typeof( ItemInventoryMod ) );
		/// <summary>
		/// With init true every wrapper is allocated, so a caller can set values through the
		/// properties at once; with init false the method returns before any allocation and leaves
		/// all fields null.
		/// </summary>
		internal ItemInventoryMod( bool init )
		{
			// This early return is what gives FromXml an empty object; without it, elements absent
			// from the XML would come back as allocated, unset wrappers instead of null.
			if ( !init )
				return;
			_listID = new QBIDType( true );
			_editSequence = new QBStringType( true );
			_name = new QBStringType( true );
			_barCode = new BarCode( true );
			_isActive = new QBBoolType( true );
			_classRef = new QBBaseRef( true );
			_parentRef = new QBBaseRef( true );
			_manufacturerPartNumber = new QBStringType( true );
			_unitOfMeasureSetRef = new QBBaseRef( true );
			_forceUOMChange = new QBBoolType( true );
			_isTaxIncluded = new QBBoolType( true );
			_salesTaxCodeRef = new QBBaseRef( true );
			_salesDesc = new QBStringType( true );
			_salesPrice = new QBPriceType( true );
			_incomeAccountRef = new QBBaseRef( true );
			_applyIncomeAccountRefToExistingTxns = new QBBoolType( true );
			_purchaseDesc = new QBStringType( true );
			_purchaseCost = new QBPriceType( true );
			_purchaseTaxCodeRef = new QBBaseRef( true );
			_cogsaccountRef = new QBBaseRef( true );
			_applyCOGSAccountRefToExistingTxns = new QBBoolType( true );
			_prefVendorRef = new QBBaseRef( true );
			_assetAccountRef = new QBBaseRef( true );
			_reorderPoint = new QBQuanType( true );
			_max = new QBQuanType( true );
			_includeRetElementList = new BSTRList( true );
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The XmlElement names on these properties match the element names that ToXml and FromXml
		/// write and read by hand, so renaming one side alone makes them disagree. After FromXml, a
		/// property returns null for any element that was absent.
		/// </summary>
		[System.Xml.Serialization.XmlElement( "ListID" )]
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		[System.Xml.Serialization.XmlElement( "EditSequence" )]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[System.Xml.Serialization.XmlElement( "Name" )]
		public IQBStringType Name
		{
			get { return _name; }
		}

		[System.Xml.Serialization.XmlElement( "BarCode" )]
		public IBarCode BarCode
		{
			get { return _barCode; }
		}

		[System.Xml.Serialization.XmlElement( "IsActive" )]
		public IQBBoolType IsActive
		{
			get { return _isActive; }
		}

		[System.Xml.Serialization.XmlElement( "ClassRef" )]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}

		[System.Xml.Serialization.XmlElement("ParentRef")]
		public IQBBaseRef ParentRef
		{
			get { return _parentRef; }
		}

		[System.Xml.Serialization.XmlElement( "ManufacturerPartNumber" )]
		public IQBStringType ManufacturerPartNumber
		{
			get { return _manufacturerPartNumber; }
		}

		[System.Xml.Serialization.XmlElement( "UnitOfMeasureSetRef" )]
		public IQBBaseRef UnitOfMeasureSetRef
		{
			get { return _unitOfMeasureSetRef; }
		}

		[System.Xml.Serialization.XmlElement( "ForceUOMChange" )]
		public IQBBoolType ForceUOMChange
		{
			get { return _forceUOMChange; }
		}

		[System.Xml.Serialization.XmlElement( "IsTaxIncluded" )]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}

		[System.Xml.Serialization.XmlElement( "SalesTaxCodeRef" )]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}

		[System.Xml.Serialization.XmlElement( "SalesDesc" )]
		public IQBStringType SalesDesc
		{
			get { return _salesDesc; }
		}

		[System.Xml.Serialization.XmlElement( "SalesPrice" )]
		public IQBPriceType SalesPrice
		{
			get { return _salesPrice; }
		}

		[System.Xml.Serialization.XmlElement( "IncomeAccountRef" )]
		public IQBBaseRef IncomeAccountRef
		{
			get { return _incomeAccountRef; }
		}

		[System.Xml.Serialization.XmlElement( "ApplyIncomeAccountRefToExistingTxns" )]
		public IQBBoolType ApplyIncomeAccountRefToExistingTxns
		{
			get { return _applyIncomeAccountRefToExistingTxns; }
		}

		[System.Xml.Serialization.XmlElement( "PurchaseDesc" )]
		public IQBStringType PurchaseDesc
		{
			get { return _purchaseDesc; }
		}

		[System.Xml.Serialization.XmlElement( "PurchaseCost" )]
		public IQBPriceType PurchaseCost
		{
			get { return _purchaseCost; }
		}

		[System.Xml.Serialization.XmlElement( "PurchaseTaxCodeRef" )]
		public IQBBaseRef PurchaseTaxCodeRef
		{
			get { return _purchaseTaxCodeRef; }
		}

		[System.Xml.Serialization.XmlElement( "COGSAccountRef" )]
		public IQBBaseRef COGSAccountRef
		{
			get { return _cogsaccountRef; }
		}

		[System.Xml.Serialization.XmlElement( "ApplyCOGSAccountRefToExistingTxns" )]
		public IQBBoolType ApplyCOGSAccountRefToExistingTxns
		{
			get { return _applyCOGSAccountRefToExistingTxns; }
		}

		[System.Xml.Serialization.XmlElement( "PrefVendorRef" )]
		public IQBBaseRef PrefVendorRef
		{
			get { return _prefVendorRef; }
		}

		[System.Xml.Serialization.XmlElement( "AssetAccountRef" )]
		public IQBBaseRef AssetAccountRef
		{
			get { return _assetAccountRef; }
		}

		[System.Xml.Serialization.XmlElement( "ReorderPoint" )]
		public IQBQuanType ReorderPoint
		{
			get { return _reorderPoint; }
		}

		[System.Xml.Serialization.XmlElement( "Max" )]
		public IQBQuanType Max
		{
			get { return _max; }
		}

		/// <summary>
		/// A singular element name on a list property: each string in the list becomes its own
		/// IncludeRetElement element.
		/// </summary>
		[System.Xml.Serialization.XmlElement( "IncludeRetElement" )]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		/// <summary>
		/// Appends this object's child elements to parent, and the order of the blocks below is the
		/// element order of the output. parent must belong to a document, since every element is
		/// created through parent.OwnerDocument. It must also have a parent node of its own
		/// whenever the IncludeRetElement list holds strings. Simple fields are written only when
		/// non-null and IsSet() is true. Reference and bar-code fields are rendered into a scratch
		/// element that is kept only if it gained children.
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			// Pattern for simple fields: a null field, or one whose IsSet() returns false, writes
			// nothing, so an unset field is left out rather than sent empty.
			if ( _listID != null && _listID.IsSet() )
			{
				XmlElement _listIDNode = parent.OwnerDocument.CreateElement( "ListID" );
				string _listIDValue = _listID.ToXmlString();
				// A null string from ToXmlString still yields the element, just with no text,
				// because the append below sits outside this check.
				if ( _listIDValue != null )
					_listIDNode.InnerText = _listIDValue;
				parent.AppendChild( _listIDNode );
			}
			if ( _editSequence != null && _editSequence.IsSet() )
			{
				XmlElement _editSequenceNode = parent.OwnerDocument.CreateElement( "EditSequence" );
				string _editSequenceValue = _editSequence.ToXmlString();
				if ( _editSequenceValue != null )
					_editSequenceNode.InnerText = _editSequenceValue;
				parent.AppendChild( _editSequenceNode );
			}
			if ( _name != null && _name.IsSet() )
			{
				XmlElement _nameNode = parent.OwnerDocument.CreateElement( "Name" );
				string _nameValue = _name.ToXmlString();
				if ( _nameValue != null )
					_nameNode.InnerText = _nameValue;
				parent.AppendChild( _nameNode );
			}
		    // Composite values are not tested with IsSet. The element is built and filled by
		    // BarCode.ToXml, and it is attached only if that call added child nodes, so a bar code
		    // that writes nothing leaves no element behind.
		    if (_barCode != null)
		    {
                XmlElement _barCodeNode = parent.OwnerDocument.CreateElement("BarCode");
                _barCode.ToXml(_barCodeNode);
                if (_barCodeNode.HasChildNodes)
                    parent.AppendChild(_barCodeNode);
		    }
            if ( _isActive != null && _isActive.IsSet() )
			{
				XmlElement _isActiveNode = parent.OwnerDocument.CreateElement( "IsActive" );
				string _isActiveValue = _isActive.ToXmlString();
				if ( _isActiveValue != null )
					_isActiveNode.InnerText = _isActiveValue;
				parent.AppendChild( _isActiveNode );
			}
		    // Same build-then-check pattern for each reference field; a scratch element that gains
		    // no children is created on parent's document but never attached.
		    if (_classRef != null)
		    {
                XmlElement _classRefNode = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(_classRefNode);
                if (_classRefNode.HasChildNodes)
                    parent.AppendChild(_classRefNode);
		    }
		    if (_parentRef != null)
		    {
                XmlElement _parentRefNode = parent.OwnerDocument.CreateElement("ParentRef");
                _parentRef.ToXml(_parentRefNode);
                if (_parentRefNode.HasChildNodes)
                    parent.AppendChild(_parentRefNode);
		    }
            if ( _manufacturerPartNumber != null && _manufacturerPartNumber.IsSet() )
			{
				XmlElement _manufacturerPartNumberNode = parent.OwnerDocument.CreateElement( "ManufacturerPartNumber" );
				string _manufacturerPartNumberValue = _manufacturerPartNumber.ToXmlString();
				if ( _manufacturerPartNumberValue != null )
					_manufacturerPartNumberNode.InnerText = _manufacturerPartNumberValue;
				parent.AppendChild( _manufacturerPartNumberNode );
			}
		    if (_unitOfMeasureSetRef != null)
		    {
                XmlElement _unitOfMeasureSetRefNode = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                _unitOfMeasureSetRef.ToXml(_unitOfMeasureSetRefNode);
                if (_unitOfMeasureSetRefNode.HasChildNodes)
                    parent.AppendChild(_unitOfMeasureSetRefNode);
		    }
			if (_forceUOMChange != null && _forceUOMChange.IsSet())
			{
				XmlElement oForceUOMChangeNode = parent.OwnerDocument.CreateElement("ForceUOMChange");
				string oForeUOMChangeValue = _forceUOMChange.ToXmlString();
                if (oForeUOMChangeValue != null)
                    oForceUOMChangeNode.InnerText = oForeUOMChangeValue;
                parent.AppendChild(oForceUOMChangeNode);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement oIsTaxIncludedNode = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string oIsTaxIncludedValue = _isTaxIncluded.ToXmlString();
                if (oIsTaxIncludedValue != null)
                    oIsTaxIncludedNode.InnerText = oIsTaxIncludedValue;
                parent.AppendChild(oIsTaxIncludedNode);
			}
		    if (_salesTaxCodeRef != null)
		    {
                XmlElement _salesTaxCodeRefNode = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(_salesTaxCodeRefNode);
                if (_salesTaxCodeRefNode.HasChildNodes)
                    parent.AppendChild(_salesTaxCodeRefNode);
		    }
            if ( _salesDesc != null && _salesDesc.IsSet() )
			{
				XmlElement _salesDescNode = parent.OwnerDocument.CreateElement( "SalesDesc" );
				string _salesDescValue = _salesDesc.ToXmlString();
				if ( _salesDescValue != null )
					_salesDescNode.InnerText = _salesDescValue;
				parent.AppendChild( _salesDescNode );
			}
			// Price and quantity fields follow the simple-field pattern; their text form comes
			// entirely from the wrapper's ToXmlString.
			if (_salesPrice != null && _salesPrice.IsSet())
			{
				XmlElement oSalesPriceNode = parent.OwnerDocument.CreateElement("SalesPrice");
				string oSalesPriceValue = _salesPrice.ToXmlString();
                if (oSalesPriceValue != null)
                    oSalesPriceNode.InnerText = oSalesPriceValue;
                parent.AppendChild(oSalesPriceNode);
			}
		    if (_incomeAccountRef != null)
		    {
                XmlElement _incomeAccountRefNode = parent.OwnerDocument.CreateElement("IncomeAccountRef");
                _incomeAccountRef.ToXml(_incomeAccountRefNode);
                if (_incomeAccountRefNode.HasChildNodes)
                    parent.AppendChild(_incomeAccountRefNode);
		    }
			if (_applyIncomeAccountRefToExistingTxns != null && _applyIncomeAccountRefToExistingTxns.IsSet())
			{
				XmlElement oApplyIncomeAccountRefToExistingTxnsNode = parent.OwnerDocument.CreateElement("ApplyIncomeAccountRefToExistingTxns");
				string oApplyIncomeAccountRefToExistingTxnsValue = _applyIncomeAccountRefToExistingTxns.ToXmlString();
                if (oApplyIncomeAccountRefToExistingTxnsValue != null)
                    oApplyIncomeAccountRefToExistingTxnsNode.InnerText = oApplyIncomeAccountRefToExistingTxnsValue;
                parent.AppendChild(oApplyIncomeAccountRefToExistingTxnsNode);
			}
            if ( _purchaseDesc != null && _purchaseDesc.IsSet() )
			{
				XmlElement _purchaseDescNode = parent.OwnerDocument.CreateElement( "PurchaseDesc" );
				string _purchaseDescValue = _purchaseDesc.ToXmlString();
				if ( _purchaseDescValue != null )
					_purchaseDescNode.InnerText = _purchaseDescValue;
				parent.AppendChild( _purchaseDescNode );
			}
			if (_purchaseCost != null && _purchaseCost.IsSet())
			{
				XmlElement oPurchaseCostNode = parent.OwnerDocument.CreateElement("PurchaseCost");
				string oPurchaseCostValue = _purchaseCost.ToXmlString();
                if (oPurchaseCostValue != null)
                    oPurchaseCostNode.InnerText = oPurchaseCostValue;
                parent.AppendChild(oPurchaseCostNode);
			}
		    if (_purchaseTaxCodeRef != null)
		    {
                XmlElement _purchaseTaxCodeRefNode = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
                _purchaseTaxCodeRef.ToXml(_purchaseTaxCodeRefNode);
                if (_purchaseTaxCodeRefNode.HasChildNodes)
                    parent.AppendChild(_purchaseTaxCodeRefNode);
		    }
		    // The field is named _cogsaccountRef, but the element written here and the one FromXml
		    // reads are both COGSAccountRef.
		    if (_cogsaccountRef != null)
		    {
                XmlElement _COGSAccountRefNode = parent.OwnerDocument.CreateElement("COGSAccountRef");
                _cogsaccountRef.ToXml(_COGSAccountRefNode);
                if (_COGSAccountRefNode.HasChildNodes)
                    parent.AppendChild(_COGSAccountRefNode);
		    }
			if (_applyCOGSAccountRefToExistingTxns != null && _applyCOGSAccountRefToExistingTxns.IsSet())
			{
				XmlElement oApplyCOGSAccountRefToExistingTxnsNode = parent.OwnerDocument.CreateElement("ApplyCOGSAccountRefToExistingTxns");
				string oApplyCOGSAccountRefToExistingTxnsValue = _applyCOGSAccountRefToExistingTxns.ToXmlString();
                if (oApplyCOGSAccountRefToExistingTxnsValue != null)
                    oApplyCOGSAccountRefToExistingTxnsNode.InnerText = oApplyCOGSAccountRefToExistingTxnsValue;
                parent.AppendChild(oApplyCOGSAccountRefToExistingTxnsNode);
			}
		    if (_prefVendorRef != null)
		    {
                XmlElement _prefVendorRefNode = parent.OwnerDocument.CreateElement("PrefVendorRef");
                _prefVendorRef.ToXml(_prefVendorRefNode);
                if (_prefVendorRefNode.HasChildNodes)
                    parent.AppendChild(_prefVendorRefNode);
		    }
		    if (_assetAccountRef != null)
		    {
                XmlElement _assetAccountRefNode = parent.OwnerDocument.CreateElement("AssetAccountRef");
                _assetAccountRef.ToXml(_assetAccountRefNode);
                if (_assetAccountRefNode.HasChildNodes)
                    parent.AppendChild(_assetAccountRefNode);
		    }
			if (_reorderPoint != null && _reorderPoint.IsSet())
			{
				XmlElement oReorderPointNode = parent.OwnerDocument.CreateElement("ReorderPoint");
				string oReorderPointValue = _reorderPoint.ToXmlString();
                if (oReorderPointValue != null)
                    oReorderPointNode.InnerText = oReorderPointValue;
                parent.AppendChild(oReorderPointNode);
			}
			if (_max != null && _max.IsSet())
			{
				XmlElement oMaxNode = parent.OwnerDocument.CreateElement("Max");
				string oMaxValue = _max.ToXmlString();
                if (oMaxValue != null)
                    oMaxNode.InnerText = oMaxValue;
                parent.AppendChild(oMaxNode);
			}
		    // Each string in the list produces one IncludeRetElement; an empty list produces none.
		    if ( _includeRetElementList != null )
			{
				foreach ( string item in _includeRetElementList )
				{
					XmlElement oIncludeRetElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // These elements go to parent.ParentNode, not to parent, so they become
                    // siblings of this object's node, each appended as the last child of parent's
                    // parent at the time of the call. parent.ParentNode must be non-null whenever
                    // the list has items.
                    parent.ParentNode.AppendChild(oIncludeRetElementNode);
                    // ToString on a string returns the same text; a null entry in the list throws
                    // here, since a method is called on it.
                    oIncludeRetElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds an instance from node's child elements, starting from the init false state, so
		/// every field whose element is missing stays null. Each indexer lookup takes only the
		/// first direct child element with that name, so a repeated element after the first is
		/// ignored, as are children with names not looked up here.
		/// </summary>
		internal static ItemInventoryMod FromXml( XmlNode node )
		{
			ItemInventoryMod _itemInventoryMod = new ItemInventoryMod( false );
			XmlNode _listIDNode = node[ "ListID" ];
			if ( _listIDNode != null )
			{
				_itemInventoryMod._listID = new QBIDType( false );
				// An element that is present but empty still allocates the wrapper and passes it
				// an empty string; only a missing element leaves the field null.
				_itemInventoryMod._listID.SetAsString( _listIDNode.InnerText );
			}
			XmlNode _editSequenceNode = node[ "EditSequence" ];
			if ( _editSequenceNode != null )
			{
				_itemInventoryMod._editSequence = new QBStringType( false );
				_itemInventoryMod._editSequence.SetAsString( _editSequenceNode.InnerText );
			}
			XmlNode _nameNode = node[ "Name" ];
			if ( _nameNode != null )
			{
				_itemInventoryMod._name = new QBStringType( false );
				_itemInventoryMod._name.SetAsString( _nameNode.InnerText );
			}
			XmlNode _barCodeNode = node[ "BarCode" ];
			if ( _barCodeNode != null )
			{
				// Composite elements are handed whole to their type's own FromXml, rather than
				// reduced to their inner text.
				_itemInventoryMod._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml( _barCodeNode );
			}
			XmlNode _isActiveNode = node[ "IsActive" ];
			if ( _isActiveNode != null )
			{
				_itemInventoryMod._isActive = new QBBoolType( false );
				_itemInventoryMod._isActive.SetAsString( _isActiveNode.InnerText );
			}
			XmlNode _classRefNode = node[ "ClassRef" ];
			if ( _classRefNode != null )
			{
				// QBBaseRef.FromXml serves all nine reference fields; only the element name
				// decides which field receives the result.
				_itemInventoryMod._classRef = QBBaseRef.FromXml( _classRefNode );
			}
			XmlNode _parentRefNode = node[ "ParentRef" ];
			if ( _parentRefNode != null )
			{
				_itemInventoryMod._parentRef = QBBaseRef.FromXml( _parentRefNode );
			}
			XmlNode _manufacturerPartNumberNode = node[ "ManufacturerPartNumber" ];
			if ( _manufacturerPartNumberNode != null )
			{
				_itemInventoryMod._manufacturerPartNumber = new QBStringType( false );
				_itemInventoryMod._manufacturerPartNumber.SetAsString( _manufacturerPartNumberNode.InnerText );
			}
			XmlNode _unitOfMeasureSetRefNode = node[ "UnitOfMeasureSetRef" ];
			if ( _unitOfMeasureSetRefNode != null )
			{
				_itemInventoryMod._unitOfMeasureSetRef = QBBaseRef.FromXml( _unitOfMeasureSetRefNode );
			}
			XmlNode oForceUOMChangeNode = node["ForceUOMChange"];
			if (oForceUOMChangeNode != null)
			{
				_itemInventoryMod._forceUOMChange = new QBBoolType( false );
				_itemInventoryMod._forceUOMChange.SetAsString( oForceUOMChangeNode.InnerText );
			}
			XmlNode oIsTaxIncludedNode = node["IsTaxIncluded"];
			if ( oIsTaxIncludedNode != null )
			{
				_itemInventoryMod._isTaxIncluded = new QBBoolType( false );
				_itemInventoryMod._isTaxIncluded.SetAsString( oIsTaxIncludedNode.InnerText );
			}
			XmlNode _salesTaxCodeRefNode = node[ "SalesTaxCodeRef" ];
			if ( _salesTaxCodeRefNode != null )
			{
				_itemInventoryMod._salesTaxCodeRef = QBBaseRef.FromXml( _salesTaxCodeRefNode );
			}
			XmlNode _salesDescNode = node[ "SalesDesc" ];
			if ( _salesDescNode != null )
			{
				_itemInventoryMod._salesDesc = new QBStringType( false );
				_itemInventoryMod._salesDesc.SetAsString( _salesDescNode.InnerText );
			}
			XmlNode oSalesPriceNode = node["SalesPrice"];
			if (oSalesPriceNode != null)
			{
				_itemInventoryMod._salesPrice = new QBPriceType( false );
				_itemInventoryMod._salesPrice.SetAsString( oSalesPriceNode.InnerText );
			}
			XmlNode _incomeAccountRefNode = node[ "IncomeAccountRef" ];
			if ( _incomeAccountRefNode != null )
			{
				_itemInventoryMod._incomeAccountRef = QBBaseRef.FromXml( _incomeAccountRefNode );
			}
			XmlNode oApplyIncomeAccountRefToExistingTxnsNode = node["ApplyIncomeAccountRefToExistingTxns"];
			if ( oApplyIncomeAccountRefToExistingTxnsNode != null )
			{
				_itemInventoryMod._applyIncomeAccountRefToExistingTxns = new QBBoolType( false );
				_itemInventoryMod._applyIncomeAccountRefToExistingTxns.SetAsString( oApplyIncomeAccountRefToExistingTxnsNode.InnerText );
			}
			XmlNode _purchaseDescNode = node[ "PurchaseDesc" ];
			if ( _purchaseDescNode != null )
			{
				_itemInventoryMod._purchaseDesc = new QBStringType( false );
				_itemInventoryMod._purchaseDesc.SetAsString( _purchaseDescNode.InnerText );
			}
			XmlNode oPurchaseCostNode = node["PurchaseCost"];
			if (oPurchaseCostNode != null)
			{
				_itemInventoryMod._purchaseCost = new QBPriceType( false );
				_itemInventoryMod._purchaseCost.SetAsString( oPurchaseCostNode.InnerText );
			}
			XmlNode _purchaseTaxCodeRefNode = node[ "PurchaseTaxCodeRef" ];
			if ( _purchaseTaxCodeRefNode != null )
			{
				_itemInventoryMod._purchaseTaxCodeRef = QBBaseRef.FromXml( _purchaseTaxCodeRefNode );
			}
			XmlNode _cOGSAccountRefNode = node[ "COGSAccountRef" ];
			if ( _cOGSAccountRefNode != null )
			{
				_itemInventoryMod._cogsaccountRef = QBBaseRef.FromXml( _cOGSAccountRefNode );
			}
			XmlNode oApplyCOGSAccountRefToExistingTxnsNode = node["ApplyCOGSAccountRefToExistingTxns"];
			if ( oApplyCOGSAccountRefToExistingTxnsNode != null )
			{
				_itemInventoryMod._applyCOGSAccountRefToExistingTxns = new QBBoolType( false );
				_itemInventoryMod._applyCOGSAccountRefToExistingTxns.SetAsString( oApplyCOGSAccountRefToExistingTxnsNode.InnerText );
			}
			XmlNode _prefVendorRefNode = node[ "PrefVendorRef" ];
			if ( _prefVendorRefNode != null )
			{
				_itemInventoryMod._prefVendorRef = QBBaseRef.FromXml( _prefVendorRefNode );
			}
			XmlNode _assetAccountRefNode = node[ "AssetAccountRef" ];
			if ( _assetAccountRefNode != null )
			{
				_itemInventoryMod._assetAccountRef = QBBaseRef.FromXml( _assetAccountRefNode );
			}
			XmlNode oReorderPointNode = node["ReorderPoint"];
			if (oReorderPointNode != null)
			{
				_itemInventoryMod._reorderPoint = new QBQuanType( false );
				_itemInventoryMod._reorderPoint.SetAsString( oReorderPointNode.InnerText );
			}
			XmlNode oMaxNode = node["Max"];
			if (oMaxNode != null)
			{
				_itemInventoryMod._max = new QBQuanType( false );
				_itemInventoryMod._max.SetAsString( oMaxNode.InnerText );
			}
		    // Unlike the single-value elements, every direct IncludeRetElement child is read, in
		    // document order. For example, two such children with texts A and B give the two-item
		    // list [A, B].
		    XmlNodeList _includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
		    // When no such child exists, the list stays null rather than empty, and ToXml's null
		    // check then skips it.
		    if ( _includeRetElementNodeList != null && _includeRetElementNodeList.Count > 0 )
			{
				_itemInventoryMod._includeRetElementList = new BSTRList( false );
				foreach ( XmlNode _includeRetElementNode in _includeRetElementNodeList )
				{
					_itemInventoryMod._includeRetElementList.Add( _includeRetElementNode.InnerText );
				}
			}
			return _itemInventoryMod;
		}
	}
}
