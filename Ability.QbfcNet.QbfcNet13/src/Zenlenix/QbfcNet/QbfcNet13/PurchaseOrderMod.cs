/*
 * Holds the fields of a purchase-order modify request and converts them to and from XML. Each
 * field is a wrapper object exposed through a read-only interface property, so callers set values
 * on the wrapper rather than replacing it. ToXml walks the fields in a fixed sequence and appends
 * an element for each one that carries a value. The static FromXml reads a node into a fresh
 * instance and creates wrappers only for the elements it finds. The constructor flag decides which
 * of these two states the fields start in: every wrapper allocated, or every field null.
 */
using System;
using nsPublic = global::Zenlenix.QbfcNet.Public;
using nsQBFC = global::Zenlenix.QbfcNet.QbfcNet13;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class PurchaseOrderMod : IPurchaseOrderMod
	{
		/// <summary>
		/// With init true every field gets an empty wrapper, so a caller can fill values in through
		/// the getters. With false all fields stay null, which FromXml relies on so that elements
		/// missing from the input stay null instead of showing up as empty wrappers.
		/// </summary>
		internal PurchaseOrderMod (bool init)
		{
			if (init) 
			{
				this._txnID = new QBIDType(true);
				this._editSequence = new QBStringType(true);
				this._vendorRef = new QBBaseRef(true);
				this._classRef = new QBBaseRef(true);
				this._orinventorySiteORShipToEntity = new ORInventorySiteORShipToEntity(true);
				this._templateRef = new QBBaseRef(true);
				this._txnDate = new QBDateType(true);
				this._refNumber = new QBStringType(true);
				this._vendorAddress = new Address(true);
				this._shipAddress = new Address(true);
				this._termsRef = new QBBaseRef(true);
				this._dueDate = new QBDateType(true);
				this._expectedDate = new QBDateType(true);
				this._shipMethodRef = new QBBaseRef(true);
				this._fob = new QBStringType(true);
				this._isManuallyClosed = new QBBoolType(true);
				this._memo = new QBStringType(true);
				this._vendorMsg = new QBStringType(true);
				this._isToBePrinted = new QBBoolType(true);
				this._isToBeEmailed = new QBBoolType(true);
				this._isTaxIncluded = new QBBoolType(true);
				this._salesTaxCodeRef = new QBBaseRef(true);
				this._other1 = new QBStringType(true);
				this._other2 = new QBStringType(true);
				this._exchangeRate = new QBFloatType(true);
				// The line list and the IncludeRetElement list start empty here, so ToXml emits
				// nothing for them until items are added.
				this._orpurchaseOrderLineModList = new ORPurchaseOrderLineModList(true);
				this._includeRetElementList = new BSTRList(true);
			}
		}
		/// <summary>
		/// Created once per instance from this class's runtime type and returned unchanged by Type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PurchaseOrderMod));
		
		public IObjectType Type { get { return this._type; } }
		
		/// <summary>
		/// Every property below only returns its field and has no setter. After FromXml, any
		/// element that was absent from the input reads as null through the interface, so callers
		/// must null-check before setting values on it.
		/// </summary>
		private QBIDType _txnID;
		[XmlElement("TxnID")]
		public IQBIDType TxnID { get { return this._txnID; }}
		
		private QBStringType _editSequence;
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return this._editSequence; }}
		
		private QBBaseRef _vendorRef;
		[XmlElement("VendorRef")]
		public IQBBaseRef VendorRef { get { return this._vendorRef; }}
		
		private QBBaseRef _classRef;
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return this._classRef; }}
		
		private ORInventorySiteORShipToEntity _orinventorySiteORShipToEntity;
		[XmlElement("ORInventorySiteORShipToEntity")]
		public IORInventorySiteORShipToEntity ORInventorySiteORShipToEntity { get { return this._orinventorySiteORShipToEntity; }}
		
		private QBBaseRef _templateRef;
		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef { get { return this._templateRef; }}
		
		private QBDateType _txnDate;
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return this._txnDate; }}
		
		private QBStringType _refNumber;
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return this._refNumber; }}
		
		private Address _vendorAddress;
		[XmlElement("VendorAddress")]
		public IAddress VendorAddress { get { return this._vendorAddress; }}
		
		private Address _shipAddress;
		[XmlElement("ShipAddress")]
		public IAddress ShipAddress { get { return this._shipAddress; }}
		
		private QBBaseRef _termsRef;
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef { get { return this._termsRef; }}
		
		private QBDateType _dueDate;
		[XmlElement("DueDate")]
		public IQBDateType DueDate { get { return this._dueDate; }}
		
		private QBDateType _expectedDate;
		[XmlElement("ExpectedDate")]
		public IQBDateType ExpectedDate { get { return this._expectedDate; }}
		
		private QBBaseRef _shipMethodRef;
		[XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef { get { return this._shipMethodRef; }}
		
		private QBStringType _fob;
		[XmlElement("FOB")]
		public IQBStringType FOB { get { return this._fob; }}
		
		private QBBoolType _isManuallyClosed;
		[XmlElement("IsManuallyClosed")]
		public IQBBoolType IsManuallyClosed { get { return this._isManuallyClosed; }}
		
		private QBStringType _memo;
		[XmlElement("Memo")]
		public IQBStringType Memo { get { return this._memo; }}
		
		private QBStringType _vendorMsg;
		[XmlElement("VendorMsg")]
		public IQBStringType VendorMsg { get { return this._vendorMsg; }}
		
		private QBBoolType _isToBePrinted;
		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted { get { return this._isToBePrinted; }}
		
		private QBBoolType _isToBeEmailed;
		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed { get { return this._isToBeEmailed; }}
		
		private QBBoolType _isTaxIncluded;
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get { return this._isTaxIncluded; }}
		
		private QBBaseRef _salesTaxCodeRef;
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return this._salesTaxCodeRef; }}
		
		private QBStringType _other1;
		[XmlElement("Other1")]
		public IQBStringType Other1 { get { return this._other1; }}
		
		private QBStringType _other2;
		[XmlElement("Other2")]
		public IQBStringType Other2 { get { return this._other2; }}
		
		private QBFloatType _exchangeRate;
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return this._exchangeRate; }}
		
		/// <summary>
		/// The items in this list write their own elements straight under the request element.
		/// ToXml builds no wrapper element for the list itself.
		/// </summary>
		private ORPurchaseOrderLineModList _orpurchaseOrderLineModList;
		[XmlElement("ORPurchaseOrderLineMod")]
		public IORPurchaseOrderLineModList ORPurchaseOrderLineModList { get { return this._orpurchaseOrderLineModList; }}
		
		private BSTRList _includeRetElementList;
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; }}
		
		/// <summary>
		/// Appends child elements to parent, which must belong to an XmlDocument because every
		/// element and attribute is created through parent.OwnerDocument. The order of the blocks
		/// below fixes the order of elements in the output, so moving a block reorders the XML.
		/// Null fields and fields without a value are skipped, and nothing already in parent is
		/// removed.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A set value takes precedence over a macro. Only when IsSet is false is the useMacro
			// form checked, and that form yields an empty TxnID element whose useMacro attribute
			// holds the string from GetValueUseMacro.
			if (this._txnID != null && this._txnID.IsSet()) 
			{
				XmlElement TxnIDParentNode = parent.OwnerDocument.CreateElement("TxnID");
				string TxnIDStrVal = this._txnID.ToXmlString();
				// A null string from ToXmlString still produces the element; it is simply left
				// without text.
				if (TxnIDStrVal != null)
				{
					TxnIDParentNode.InnerText = TxnIDStrVal;
				}
				parent.AppendChild(TxnIDParentNode);
			}
			else if (this._txnID != null && this._txnID.IsSetUseMacro()) 
			{
				XmlElement TxnIDParentNode = parent.OwnerDocument.CreateElement("TxnID");
				parent.AppendChild(TxnIDParentNode);
				XmlAttribute TxnIDAttr = parent.OwnerDocument.CreateAttribute("useMacro");
				TxnIDParentNode.Attributes.Append(TxnIDAttr);
				TxnIDAttr.Value = this._txnID.GetValueUseMacro();
			}
			// EditSequence has only the plain value branch and no useMacro alternative, unlike
			// TxnID.
			if (this._editSequence != null && this._editSequence.IsSet()) 
			{
				XmlElement EditSequenceParentNode = parent.OwnerDocument.CreateElement("EditSequence");
				string EditSequenceStrVal = this._editSequence.ToXmlString();
				if (EditSequenceStrVal != null)
				{
					EditSequenceParentNode.InnerText = EditSequenceStrVal;
				}
				parent.AppendChild(EditSequenceParentNode);
			}
			{
				// Reference and address members render into a detached element first. That element
				// is attached only if their ToXml added child nodes, so an allocated but untouched
				// reference leaves no empty VendorRef element behind.
				QBBaseRef VendorRefItem = this._vendorRef;
				if (VendorRefItem != null) 
				{
					XmlElement VendorRefParentNode = parent.OwnerDocument.CreateElement("VendorRef");
					VendorRefItem.ToXml (VendorRefParentNode);
					if (VendorRefParentNode.HasChildNodes)
					{
						parent.AppendChild (VendorRefParentNode);
					}
				}
			}
			{
				QBBaseRef ClassRefItem = this._classRef;
				if (ClassRefItem != null) 
				{
					XmlElement ClassRefParentNode = parent.OwnerDocument.CreateElement("ClassRef");
					ClassRefItem.ToXml (ClassRefParentNode);
					if (ClassRefParentNode.HasChildNodes)
					{
						parent.AppendChild (ClassRefParentNode);
					}
				}
			}
			{
				// No wrapper element is built for this member here; it is given parent itself, so
				// whatever it writes lands directly between ClassRef and TemplateRef in the
				// output.
				ORInventorySiteORShipToEntity ORInventorySiteORShipToEntityItem = this._orinventorySiteORShipToEntity;
				if (ORInventorySiteORShipToEntityItem != null)
					ORInventorySiteORShipToEntityItem.ToXml(parent);
			}
			{
				QBBaseRef TemplateRefItem = this._templateRef;
				if (TemplateRefItem != null) 
				{
					XmlElement TemplateRefParentNode = parent.OwnerDocument.CreateElement("TemplateRef");
					TemplateRefItem.ToXml (TemplateRefParentNode);
					if (TemplateRefParentNode.HasChildNodes)
					{
						parent.AppendChild (TemplateRefParentNode);
					}
				}
			}
			// Date, string, bool and float fields all follow one pattern: an element is written
			// only when IsSet is true, and its text comes from the wrapper's ToXmlString.
			if (this._txnDate != null && this._txnDate.IsSet()) 
			{
				XmlElement TxnDateParentNode = parent.OwnerDocument.CreateElement("TxnDate");
				string TxnDateStrVal = this._txnDate.ToXmlString();
				if (TxnDateStrVal != null)
				{
					TxnDateParentNode.InnerText = TxnDateStrVal;
				}
				parent.AppendChild(TxnDateParentNode);
			}
			if (this._refNumber != null && this._refNumber.IsSet()) 
			{
				XmlElement RefNumberParentNode = parent.OwnerDocument.CreateElement("RefNumber");
				string RefNumberStrVal = this._refNumber.ToXmlString();
				if (RefNumberStrVal != null)
				{
					RefNumberParentNode.InnerText = RefNumberStrVal;
				}
				parent.AppendChild(RefNumberParentNode);
			}
			{
				// Both addresses use the same detached-element check as the references, so an
				// address built with init true but never filled writes nothing.
				Address VendorAddressItem = this._vendorAddress;
				if (VendorAddressItem != null) 
				{
					XmlElement VendorAddressParentNode = parent.OwnerDocument.CreateElement("VendorAddress");
					VendorAddressItem.ToXml (VendorAddressParentNode);
					if (VendorAddressParentNode.HasChildNodes)
					{
						parent.AppendChild (VendorAddressParentNode);
					}
				}
			}
			{
				Address ShipAddressItem = this._shipAddress;
				if (ShipAddressItem != null) 
				{
					XmlElement ShipAddressParentNode = parent.OwnerDocument.CreateElement("ShipAddress");
					ShipAddressItem.ToXml (ShipAddressParentNode);
					if (ShipAddressParentNode.HasChildNodes)
					{
						parent.AppendChild (ShipAddressParentNode);
					}
				}
			}
			{
				QBBaseRef TermsRefItem = this._termsRef;
				if (TermsRefItem != null) 
				{
					XmlElement TermsRefParentNode = parent.OwnerDocument.CreateElement("TermsRef");
					TermsRefItem.ToXml (TermsRefParentNode);
					if (TermsRefParentNode.HasChildNodes)
					{
						parent.AppendChild (TermsRefParentNode);
					}
				}
			}
			if (this._dueDate != null && this._dueDate.IsSet()) 
			{
				XmlElement DueDateParentNode = parent.OwnerDocument.CreateElement("DueDate");
				string DueDateStrVal = this._dueDate.ToXmlString();
				if (DueDateStrVal != null)
				{
					DueDateParentNode.InnerText = DueDateStrVal;
				}
				parent.AppendChild(DueDateParentNode);
			}
			if (this._expectedDate != null && this._expectedDate.IsSet()) 
			{
				XmlElement ExpectedDateParentNode = parent.OwnerDocument.CreateElement("ExpectedDate");
				string ExpectedDateStrVal = this._expectedDate.ToXmlString();
				if (ExpectedDateStrVal != null)
				{
					ExpectedDateParentNode.InnerText = ExpectedDateStrVal;
				}
				parent.AppendChild(ExpectedDateParentNode);
			}
			{
				QBBaseRef ShipMethodRefItem = this._shipMethodRef;
				if (ShipMethodRefItem != null) 
				{
					XmlElement ShipMethodRefParentNode = parent.OwnerDocument.CreateElement("ShipMethodRef");
					ShipMethodRefItem.ToXml (ShipMethodRefParentNode);
					if (ShipMethodRefParentNode.HasChildNodes)
					{
						parent.AppendChild (ShipMethodRefParentNode);
					}
				}
			}
			if (this._fob != null && this._fob.IsSet()) 
			{
				XmlElement FOBParentNode = parent.OwnerDocument.CreateElement("FOB");
				string FOBStrVal = this._fob.ToXmlString();
				if (FOBStrVal != null)
				{
					FOBParentNode.InnerText = FOBStrVal;
				}
				parent.AppendChild(FOBParentNode);
			}
			// Bool fields are emitted only when explicitly set, so an unset flag writes no element
			// instead of defaulting to false.
			if (this._isManuallyClosed != null && this._isManuallyClosed.IsSet()) 
			{
				XmlElement IsManuallyClosedParentNode = parent.OwnerDocument.CreateElement("IsManuallyClosed");
				string IsManuallyClosedStrVal = this._isManuallyClosed.ToXmlString();
				if (IsManuallyClosedStrVal != null)
				{
					IsManuallyClosedParentNode.InnerText = IsManuallyClosedStrVal;
				}
				parent.AppendChild(IsManuallyClosedParentNode);
			}
			if (this._memo != null && this._memo.IsSet()) 
			{
				XmlElement MemoParentNode = parent.OwnerDocument.CreateElement("Memo");
				string MemoStrVal = this._memo.ToXmlString();
				if (MemoStrVal != null)
				{
					MemoParentNode.InnerText = MemoStrVal;
				}
				parent.AppendChild(MemoParentNode);
			}
			if (this._vendorMsg != null && this._vendorMsg.IsSet()) 
			{
				XmlElement VendorMsgParentNode = parent.OwnerDocument.CreateElement("VendorMsg");
				string VendorMsgStrVal = this._vendorMsg.ToXmlString();
				if (VendorMsgStrVal != null)
				{
					VendorMsgParentNode.InnerText = VendorMsgStrVal;
				}
				parent.AppendChild(VendorMsgParentNode);
			}
			if (this._isToBePrinted != null && this._isToBePrinted.IsSet()) 
			{
				XmlElement IsToBePrintedParentNode = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string IsToBePrintedStrVal = this._isToBePrinted.ToXmlString();
				if (IsToBePrintedStrVal != null)
				{
					IsToBePrintedParentNode.InnerText = IsToBePrintedStrVal;
				}
				parent.AppendChild(IsToBePrintedParentNode);
			}
			if (this._isToBeEmailed != null && this._isToBeEmailed.IsSet()) 
			{
				XmlElement IsToBeEmailedParentNode = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string IsToBeEmailedStrVal = this._isToBeEmailed.ToXmlString();
				if (IsToBeEmailedStrVal != null)
				{
					IsToBeEmailedParentNode.InnerText = IsToBeEmailedStrVal;
				}
				parent.AppendChild(IsToBeEmailedParentNode);
			}
			if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet()) 
			{
				XmlElement IsTaxIncludedParentNode = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string IsTaxIncludedStrVal = this._isTaxIncluded.ToXmlString();
				if (IsTaxIncludedStrVal != null)
				{
					IsTaxIncludedParentNode.InnerText = IsTaxIncludedStrVal;
				}
				parent.AppendChild(IsTaxIncludedParentNode);
			}
			{
				QBBaseRef SalesTaxCodeRefItem = this._salesTaxCodeRef;
				if (SalesTaxCodeRefItem != null) 
				{
					XmlElement SalesTaxCodeRefParentNode = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
					SalesTaxCodeRefItem.ToXml (SalesTaxCodeRefParentNode);
					if (SalesTaxCodeRefParentNode.HasChildNodes)
					{
						parent.AppendChild (SalesTaxCodeRefParentNode);
					}
				}
			}
			if (this._other1 != null && this._other1.IsSet()) 
			{
				XmlElement Other1ParentNode = parent.OwnerDocument.CreateElement("Other1");
				string Other1StrVal = this._other1.ToXmlString();
				if (Other1StrVal != null)
				{
					Other1ParentNode.InnerText = Other1StrVal;
				}
				parent.AppendChild(Other1ParentNode);
			}
			if (this._other2 != null && this._other2.IsSet()) 
			{
				XmlElement Other2ParentNode = parent.OwnerDocument.CreateElement("Other2");
				string Other2StrVal = this._other2.ToXmlString();
				if (Other2StrVal != null)
				{
					Other2ParentNode.InnerText = Other2StrVal;
				}
				parent.AppendChild(Other2ParentNode);
			}
			// The exchange rate text comes from QBFloatType.ToXmlString, so number formatting is
			// decided there and not in this method.
			if (this._exchangeRate != null && this._exchangeRate.IsSet()) 
			{
				XmlElement ExchangeRateParentNode = parent.OwnerDocument.CreateElement("ExchangeRate");
				string ExchangeRateStrVal = this._exchangeRate.ToXmlString();
				if (ExchangeRateStrVal != null)
				{
					ExchangeRateParentNode.InnerText = ExchangeRateStrVal;
				}
				parent.AppendChild(ExchangeRateParentNode);
			}
			{
				// Each line item writes itself into parent in list order, with no wrapper element.
				// A null or empty list emits no elements.
				ORPurchaseOrderLineModList ORPurchaseOrderLineModItem = this._orpurchaseOrderLineModList;
				if (ORPurchaseOrderLineModItem != null) 
					foreach(ORPurchaseOrderLineMod i in ORPurchaseOrderLineModItem)
						i.ToXml(parent);
			}
			{
				// Each entry becomes one IncludeRetElement element whose text is the entry's
				// ToString. An empty list writes nothing.
				BSTRList IncludeRetElementItem = this._includeRetElementList;
				if (IncludeRetElementItem != null) 
					foreach(var i in IncludeRetElementItem)
					{
						var IncludeRetElementParentNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.ParentNode.AppendChild(IncludeRetElementParentNode);
						IncludeRetElementParentNode.AppendChild(parent.OwnerDocument.CreateTextNode(i.ToString()));
					}
			}
		}
		/// <summary>
		/// Starts from an instance built with init false, then creates a wrapper for each known
		/// child element of node that is present. node["Name"] returns the first child element with
		/// that name, so a repeated element contributes only its first occurrence. Text is passed
		/// through SetAsString, which leaves any parsing or checking to the wrapper types.
		/// </summary>
		internal static PurchaseOrderMod FromXml(XmlNode node) 
		{
			var target = new PurchaseOrderMod(false);
			XmlNode TxnIDNode = node["TxnID"];
			if (TxnIDNode != null)
			{
				target._txnID = new QBIDType(false);
				target._txnID.SetAsString(TxnIDNode.InnerText);
			}
			XmlNode EditSequenceNode = node["EditSequence"];
			if (EditSequenceNode != null)
			{
				target._editSequence = new QBStringType(false);
				target._editSequence.SetAsString(EditSequenceNode.InnerText);
			}
			// References and addresses are rebuilt by their own FromXml from the matching child
			// element. Their fields remain null when that element is absent.
			XmlNode VendorRefNode = node["VendorRef"];
			if (VendorRefNode != null)
				target._vendorRef = QBBaseRef.FromXml(VendorRefNode);
			XmlNode ClassRefNode = node["ClassRef"];
			if (ClassRefNode != null)
				target._classRef = QBBaseRef.FromXml(ClassRefNode);
			// This call runs whether or not a matching element exists, and it receives the whole
			// request node rather than a child element. Whatever it reads therefore comes from
			// node's own children.
			target._orinventorySiteORShipToEntity = Ability.QbfcNet.QbfcNet13.ORInventorySiteORShipToEntity.FromXml(node);
			XmlNode TemplateRefNode = node["TemplateRef"];
			if (TemplateRefNode != null)
				target._templateRef = QBBaseRef.FromXml(TemplateRefNode);
			XmlNode TxnDateNode = node["TxnDate"];
			if (TxnDateNode != null)
			{
				target._txnDate = new QBDateType(false);
				target._txnDate.SetAsString(TxnDateNode.InnerText);
			}
			XmlNode RefNumberNode = node["RefNumber"];
			if (RefNumberNode != null)
			{
				target._refNumber = new QBStringType(false);
				target._refNumber.SetAsString(RefNumberNode.InnerText);
			}
			XmlNode VendorAddressNode = node["VendorAddress"];
			if (VendorAddressNode != null)
				target._vendorAddress = Address.FromXml(VendorAddressNode);
			XmlNode ShipAddressNode = node["ShipAddress"];
			if (ShipAddressNode != null)
				target._shipAddress = Address.FromXml(ShipAddressNode);
			XmlNode TermsRefNode = node["TermsRef"];
			if (TermsRefNode != null)
				target._termsRef = QBBaseRef.FromXml(TermsRefNode);
			XmlNode DueDateNode = node["DueDate"];
			if (DueDateNode != null)
			{
				target._dueDate = new QBDateType(false);
				target._dueDate.SetAsString(DueDateNode.InnerText);
			}
			XmlNode ExpectedDateNode = node["ExpectedDate"];
			if (ExpectedDateNode != null)
			{
				target._expectedDate = new QBDateType(false);
				target._expectedDate.SetAsString(ExpectedDateNode.InnerText);
			}
			XmlNode ShipMethodRefNode = node["ShipMethodRef"];
			if (ShipMethodRefNode != null)
				target._shipMethodRef = QBBaseRef.FromXml(ShipMethodRefNode);
			XmlNode FOBNode = node["FOB"];
			if (FOBNode != null)
			{
				target._fob = new QBStringType(false);
				target._fob.SetAsString(FOBNode.InnerText);
			}
			XmlNode IsManuallyClosedNode = node["IsManuallyClosed"];
			if (IsManuallyClosedNode != null)
			{
				target._isManuallyClosed = new QBBoolType(false);
				target._isManuallyClosed.SetAsString(IsManuallyClosedNode.InnerText);
			}
			XmlNode MemoNode = node["Memo"];
			if (MemoNode != null)
			{
				target._memo = new QBStringType(false);
				target._memo.SetAsString(MemoNode.InnerText);
			}
			XmlNode VendorMsgNode = node["VendorMsg"];
			if (VendorMsgNode != null)
			{
				target._vendorMsg = new QBStringType(false);
				target._vendorMsg.SetAsString(VendorMsgNode.InnerText);
			}
			XmlNode IsToBePrintedNode = node["IsToBePrinted"];
			if (IsToBePrintedNode != null)
			{
				target._isToBePrinted = new QBBoolType(false);
				target._isToBePrinted.SetAsString(IsToBePrintedNode.InnerText);
			}
			XmlNode IsToBeEmailedNode = node["IsToBeEmailed"];
			if (IsToBeEmailedNode != null)
			{
				target._isToBeEmailed = new QBBoolType(false);
				target._isToBeEmailed.SetAsString(IsToBeEmailedNode.InnerText);
			}
			XmlNode IsTaxIncludedNode = node["IsTaxIncluded"];
			if (IsTaxIncludedNode != null)
			{
				target._isTaxIncluded = new QBBoolType(false);
				target._isTaxIncluded.SetAsString(IsTaxIncludedNode.InnerText);
			}
			XmlNode SalesTaxCodeRefNode = node["SalesTaxCodeRef"];
			if (SalesTaxCodeRefNode != null)
				target._salesTaxCodeRef = QBBaseRef.FromXml(SalesTaxCodeRefNode);
			XmlNode Other1Node = node["Other1"];
			if (Other1Node != null)
			{
				target._other1 = new QBStringType(false);
				target._other1.SetAsString(Other1Node.InnerText);
			}
			XmlNode Other2Node = node["Other2"];
			if (Other2Node != null)
			{
				target._other2 = new QBStringType(false);
				target._other2.SetAsString(Other2Node.InnerText);
			}
			// The raw text is handed to QBFloatType.SetAsString, so an unparsable rate is handled
			// by that type, not here.
			XmlNode ExchangeRateNode = node["ExchangeRate"];
			if (ExchangeRateNode != null)
			{
				target._exchangeRate = new QBFloatType(false);
				target._exchangeRate.SetAsString(ExchangeRateNode.InnerText);
			}
			// The union XPath selects both PurchaseOrderLineMod and PurchaseOrderLineGroupMod
			// children in document order. For example, the children Mod, GroupMod, Mod produce a
			// three-item list in that same order, each item built by
			// ORPurchaseOrderLineMod.FromXml. When no such child exists, the list field stays null
			// rather than empty.
			XmlNodeList PurchaseOrderLineMod_or_PurchaseOrderLineGroupModList = node.SelectNodes("PurchaseOrderLineMod|PurchaseOrderLineGroupMod");
			if (PurchaseOrderLineMod_or_PurchaseOrderLineGroupModList != null && PurchaseOrderLineMod_or_PurchaseOrderLineGroupModList.Count > 0) 
			{
				target._orpurchaseOrderLineModList = new ORPurchaseOrderLineModList(false);
				foreach(XmlNode PurchaseOrderLineMod_or_PurchaseOrderLineGroupModNode in PurchaseOrderLineMod_or_PurchaseOrderLineGroupModList) 
				{
					target._orpurchaseOrderLineModList.Add(ORPurchaseOrderLineMod.FromXml(PurchaseOrderLineMod_or_PurchaseOrderLineGroupModNode));
				}
			}
			// Each IncludeRetElement child adds its InnerText as one entry. Duplicates are kept,
			// and order follows the document.
			XmlNodeList IncludeRetElementList = node.SelectNodes("IncludeRetElement");
			if (IncludeRetElementList != null && IncludeRetElementList.Count > 0) 
			{
				target._includeRetElementList = new BSTRList(false);
				foreach(XmlNode IncludeRetElementNode in IncludeRetElementList) 
				{
					target._includeRetElementList.Add(IncludeRetElementNode.InnerText);
				}
			}
			return target;
		}
	}
}
