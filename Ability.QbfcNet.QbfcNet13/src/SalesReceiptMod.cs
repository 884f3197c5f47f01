/*
 * Holds the fields of a sales-receipt modification and converts them to and from XML. The internal
 * constructor with init true creates an empty holder for each member, and callers fill those
 * holders through the interface getters. ToXml walks the members in a fixed order. It writes a
 * simple value only when IsSet is true, a reference or address member only when that member's own
 * ToXml added child nodes, and each list member as repeated elements. FromXml runs the other way:
 * it starts from an instance whose fields are all null and creates only the members whose elements
 * appear in the node, so absent elements stay null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNet13.Utilities;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Interface for the SalesReceiptMod class.
	/// </summary>
	public interface ISalesReceiptMod : IQBBase
	{
		/// <summary>
		/// Hides an inherited Type member, so code that holds this interface gets the IObjectType
		/// built for SalesReceiptMod.
		/// </summary>
		new IObjectType Type  { get; }
		/// <summary>
		/// Every member is read-only, so a value is changed through the object that the getter
		/// returns. On an instance built by FromXml, a getter returns null for any element that was
		/// absent, so code that reads parsed data must check for null first.
		/// </summary>
		IQBIDType TxnID { get; }
		IQBStringType EditSequence { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef TemplateRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		/// <summary>
		/// Both addresses are written as nested elements filled by Address.ToXml, and each is
		/// dropped when that call leaves it with no child nodes.
		/// </summary>
		IAddress BillAddress { get; }
		IAddress ShipAddress { get; }
		IQBBoolType IsPending { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBDateType DueDate { get; }
		IQBBaseRef SalesRepRef { get; }
		IQBDateType ShipDate { get; }
		IQBBaseRef ShipMethodRef { get; }
		IQBStringType FOB { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerMsgRef { get; }
		IQBBoolType IsToBePrinted { get; }
		IQBBoolType IsToBeEmailed { get; }
		IQBBoolType IsTaxIncluded { get; }
		IQBBaseRef CustomerSalesTaxCodeRef { get; }
		IQBBaseRef DepositToAccountRef { get; }
		IQBStringType Other { get; }
		IQBFloatType ExchangeRate { get; }
		/// <summary>
		/// The list holds entries read from SalesReceiptLineMod or SalesReceiptLineGroupMod
		/// elements, kept in document order.
		/// </summary>
		IORSalesReceiptLineModList ORSalesReceiptLineModList { get; }
		/// <summary>
		/// Each string in this list is written as its own IncludeRetElement element, in list order.
		/// </summary>
		IBSTRList IncludeRetElementList { get; }
	};
	
	/// <summary>
	/// Implements the interface with one private field behind each getter. Code outside the
	/// assembly cannot build an instance directly, because both the constructor and FromXml are
	/// internal.
	/// </summary>
	public class SalesReceiptMod : ISalesReceiptMod
	{
		// Private Data
		private ObjectType _type = new ObjectType(typeof(SalesReceiptMod));
		/// <summary>
		/// The fields hold concrete types so that ToXml and FromXml can call ToXml, FromXml, IsSet
		/// and SetAsString on them directly, while the getters hand out only the interface types.
		/// </summary>
		private QBIDType _txnID;
		private QBStringType _editSequence;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private Address _billAddress;
		private Address _shipAddress;
		private QBBoolType _isPending;
		private QBStringType _checkNumber;
		private QBBaseRef _paymentMethodRef;
		private QBDateType _dueDate;
		private QBBaseRef _salesRepRef;
		private QBDateType _shipDate;
		private QBBaseRef _shipMethodRef;
		private QBStringType _fob;
		private QBBaseRef _itemSalesTaxRef;
		private QBStringType _memo;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		private QBBaseRef _depositToAccountRef;
		private QBStringType _other;
		private QBFloatType _exchangeRate;
		/// <summary>
		/// Both list fields stay null after FromXml when no matching element is found; an empty
		/// list is never created there.
		/// </summary>
		private ORSalesReceiptLineModList _orsalesReceiptLineModList;
		private BSTRList _includeRetElementList;
		
		// Internal constructor to prevent users from trying to create instances of this class.
		internal SalesReceiptMod(bool init)
		{
			// With init false the constructor returns at once and leaves every field except _type
			// null, which is the starting point FromXml relies on.
			if (!init) return;
			// With init true, every member exists, so ToXml can call IsSet on each of them without
			// a null check. A field left null by FromXml is skipped.
			_txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			_isPending = new QBBoolType(true);
			_checkNumber = new QBStringType(true);
			_paymentMethodRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_shipDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_depositToAccountRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_exchangeRate = new QBFloatType(true);
			// The two lists start empty here, so ToXml writes no line elements and no
			// IncludeRetElement elements until entries are added.
			_orsalesReceiptLineModList = new ORSalesReceiptLineModList(true);
			_includeRetElementList = new BSTRList(true);
		}


		/// <summary>
		/// This class's type. This can be used to help identify derived classes.
		/// </summary>
		public IObjectType Type
		{
			// _type is set by its field initialiser, so it exists whichever constructor path ran.
			get { return _type; }
		}


		/// <summary>
		/// These XmlElement attributes name each property for System.Xml.Serialization. ToXml and
		/// FromXml below do not read them and use their own literal element names instead.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get { return _customerRef; }
		}

		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}

		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef
		{
			get { return _templateRef; }
		}

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}

		[XmlElement("BillAddress")]
		public IAddress BillAddress
		{
			get { return _billAddress; }
		}

		[XmlElement("ShipAddress")]
		public IAddress ShipAddress
		{
			get { return _shipAddress; }
		}

		[XmlElement("IsPending")]
		public IQBBoolType IsPending
		{
			get { return _isPending; }
		}

		[XmlElement("CheckNumber")]
		public IQBStringType CheckNumber
		{
			get { return _checkNumber; }
		}

		[XmlElement("PaymentMethodRef")]
		public IQBBaseRef PaymentMethodRef
		{
			get { return _paymentMethodRef; }
		}

		[XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get { return _dueDate; }
		}

		[XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{
			get { return _salesRepRef; }
		}

		[XmlElement("ShipDate")]
		public IQBDateType ShipDate
		{
			get { return _shipDate; }
		}

		[XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef
		{
			get { return _shipMethodRef; }
		}

		[XmlElement("FOB")]
		public IQBStringType FOB
		{
			get { return _fob; }
		}

		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get { return _itemSalesTaxRef; }
		}

		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}

		[XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef
		{
			get { return _customerMsgRef; }
		}

		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
			get { return _isToBePrinted; }
		}

		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed
		{
			get { return _isToBeEmailed; }
		}

		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}

		[XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef
		{
			get { return _customerSalesTaxCodeRef; }
		}

		[XmlElement("DepositToAccountRef")]
		public IQBBaseRef DepositToAccountRef
		{
			get { return _depositToAccountRef; }
		}

		[XmlElement("Other")]
		public IQBStringType Other
		{
			get { return _other; }
		}

		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}

		/// <summary>
		/// FromXml selects line entries by the names SalesReceiptLineMod and
		/// SalesReceiptLineGroupMod, and ToXml leaves element naming to each entry, so this
		/// attribute name plays no part in either method.
		/// </summary>
		[XmlElement("ORSalesReceiptLineMod")]
		public IORSalesReceiptLineModList ORSalesReceiptLineModList
		{
			get { return _orsalesReceiptLineModList; }
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}



		/// <summary>
		/// Serializes this class and all its members to an XmlNode.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Add class members
			if(this._txnID != null && this._txnID.IsSet()) 
			{
				// Each simple member goes through the same steps: it is skipped unless IsSet is
				// true, an element is created, its text comes from ToXmlString, and the element is
				// appended even when that string is null, which leaves an empty element.
				System.Xml.XmlElement xmltmptxnID = parent.OwnerDocument.CreateElement("TxnID");
				string tmptxnID = this._txnID.ToXmlString();
				if(tmptxnID != null) xmltmptxnID.InnerText = tmptxnID;
				parent.AppendChild(xmltmptxnID);
			} 
			else if(this._txnID != null && this._txnID.IsSetUseMacro()) 
			{
				// This branch is reached only when TxnID has no plain value but IsSetUseMacro is
				// true. It writes an empty TxnID whose useMacro attribute comes from
				// GetValueUseMacro. If neither check is true, no TxnID element is written at all.
				System.Xml.XmlElement xmltmptxnID = parent.OwnerDocument.CreateElement("TxnID");
				parent.AppendChild(xmltmptxnID);
				System.Xml.XmlAttribute attrtmptxnID = parent.OwnerDocument.CreateAttribute("useMacro");
				xmltmptxnID.Attributes.Append(attrtmptxnID);
				attrtmptxnID.Value = this._txnID.GetValueUseMacro();
			} 
			// Unlike TxnID, EditSequence is checked only with IsSet, so no macro form of it is
			// written here.
			if(this._editSequence != null && this._editSequence.IsSet()) 
			{
				System.Xml.XmlElement xmltmpeditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string tmpeditSequence = this._editSequence.ToXmlString();
				if(tmpeditSequence != null) xmltmpeditSequence.InnerText = tmpeditSequence;
				parent.AppendChild(xmltmpeditSequence);
			}
			// Add own-class members
			QBBaseRef tmpcustomerRef;
			// Each reference member gets a wrapper element that the member's own ToXml fills. The
			// wrapper is appended only if it ended up with child nodes. Attributes do not count as
			// child nodes, so a wrapper that gained only attributes would be dropped.
			if ((tmpcustomerRef = _customerRef) != null)
			{
				// Elements are created from parent.OwnerDocument, so parent must belong to a
				// document. An XmlDocument passed as parent has a null OwnerDocument, and the call
				// would fail here.
				System.Xml.XmlElement xmltmpcustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
				tmpcustomerRef.ToXml(xmltmpcustomerRef);
				if(xmltmpcustomerRef.HasChildNodes) parent.AppendChild(xmltmpcustomerRef);
			}
			QBBaseRef tmpclassRef;
			if ((tmpclassRef = _classRef) != null)
			{
				System.Xml.XmlElement xmltmpclassRef = parent.OwnerDocument.CreateElement("ClassRef");
				tmpclassRef.ToXml(xmltmpclassRef);
				if(xmltmpclassRef.HasChildNodes) parent.AppendChild(xmltmpclassRef);
			}
			QBBaseRef tmptemplateRef;
			if ((tmptemplateRef = _templateRef) != null)
			{
				System.Xml.XmlElement xmltmptemplateRef = parent.OwnerDocument.CreateElement("TemplateRef");
				tmptemplateRef.ToXml(xmltmptemplateRef);
				if(xmltmptemplateRef.HasChildNodes) parent.AppendChild(xmltmptemplateRef);
			}
			// Output order follows the order of these blocks, not the order of the fields or the
			// order in which values were set. Moving a block changes where its element appears
			// among parent's children.
			if(this._txnDate != null && this._txnDate.IsSet()) 
			{
				System.Xml.XmlElement xmltmptxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string tmptxnDate = this._txnDate.ToXmlString();
				if(tmptxnDate != null) xmltmptxnDate.InnerText = tmptxnDate;
				parent.AppendChild(xmltmptxnDate);
			}
			if(this._refNumber != null && this._refNumber.IsSet()) 
			{
				System.Xml.XmlElement xmltmprefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string tmprefNumber = this._refNumber.ToXmlString();
				if(tmprefNumber != null) xmltmprefNumber.InnerText = tmprefNumber;
				parent.AppendChild(xmltmprefNumber);
			}
			// Add own-class members
			Address tmpbillAddress;
			// Addresses follow the same pattern as references: if an address's ToXml adds nothing,
			// no BillAddress element is written at all.
			if ((tmpbillAddress = _billAddress) != null)
			{
				System.Xml.XmlElement xmltmpbillAddress = parent.OwnerDocument.CreateElement("BillAddress");
				tmpbillAddress.ToXml(xmltmpbillAddress);
				if(xmltmpbillAddress.HasChildNodes) parent.AppendChild(xmltmpbillAddress);
			}
			Address tmpshipAddress;
			if ((tmpshipAddress = _shipAddress) != null)
			{
				System.Xml.XmlElement xmltmpshipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
				tmpshipAddress.ToXml(xmltmpshipAddress);
				if(xmltmpshipAddress.HasChildNodes) parent.AppendChild(xmltmpshipAddress);
			}
			// A boolean is written as whatever text QBBoolType.ToXmlString returns; no formatting
			// is done here.
			if(this._isPending != null && this._isPending.IsSet()) 
			{
				System.Xml.XmlElement xmltmpisPending = parent.OwnerDocument.CreateElement("IsPending");
				string tmpisPending = this._isPending.ToXmlString();
				if(tmpisPending != null) xmltmpisPending.InnerText = tmpisPending;
				parent.AppendChild(xmltmpisPending);
			}
			if(this._checkNumber != null && this._checkNumber.IsSet()) 
			{
				System.Xml.XmlElement xmltmpcheckNumber = parent.OwnerDocument.CreateElement("CheckNumber");
				string tmpcheckNumber = this._checkNumber.ToXmlString();
				if(tmpcheckNumber != null) xmltmpcheckNumber.InnerText = tmpcheckNumber;
				parent.AppendChild(xmltmpcheckNumber);
			}
			// Add own-class members
			QBBaseRef tmppaymentMethodRef;
			if ((tmppaymentMethodRef = _paymentMethodRef) != null)
			{
				System.Xml.XmlElement xmltmppaymentMethodRef = parent.OwnerDocument.CreateElement("PaymentMethodRef");
				tmppaymentMethodRef.ToXml(xmltmppaymentMethodRef);
				if(xmltmppaymentMethodRef.HasChildNodes) parent.AppendChild(xmltmppaymentMethodRef);
			}
			if(this._dueDate != null && this._dueDate.IsSet()) 
			{
				System.Xml.XmlElement xmltmpdueDate = parent.OwnerDocument.CreateElement("DueDate");
				string tmpdueDate = this._dueDate.ToXmlString();
				if(tmpdueDate != null) xmltmpdueDate.InnerText = tmpdueDate;
				parent.AppendChild(xmltmpdueDate);
			}
			// Add own-class members
			QBBaseRef tmpsalesRepRef;
			if ((tmpsalesRepRef = _salesRepRef) != null)
			{
				System.Xml.XmlElement xmltmpsalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
				tmpsalesRepRef.ToXml(xmltmpsalesRepRef);
				if(xmltmpsalesRepRef.HasChildNodes) parent.AppendChild(xmltmpsalesRepRef);
			}
			if(this._shipDate != null && this._shipDate.IsSet()) 
			{
				System.Xml.XmlElement xmltmpshipDate = parent.OwnerDocument.CreateElement("ShipDate");
				string tmpshipDate = this._shipDate.ToXmlString();
				if(tmpshipDate != null) xmltmpshipDate.InnerText = tmpshipDate;
				parent.AppendChild(xmltmpshipDate);
			}
			// Add own-class members
			QBBaseRef tmpshipMethodRef;
			if ((tmpshipMethodRef = _shipMethodRef) != null)
			{
				System.Xml.XmlElement xmltmpshipMethodRef = parent.OwnerDocument.CreateElement("ShipMethodRef");
				tmpshipMethodRef.ToXml(xmltmpshipMethodRef);
				if(xmltmpshipMethodRef.HasChildNodes) parent.AppendChild(xmltmpshipMethodRef);
			}
			if(this._fob != null && this._fob.IsSet()) 
			{
				System.Xml.XmlElement xmltmpfob = parent.OwnerDocument.CreateElement("FOB");
				string tmpfob = this._fob.ToXmlString();
				if(tmpfob != null) xmltmpfob.InnerText = tmpfob;
				parent.AppendChild(xmltmpfob);
			}
			// Add own-class members
			QBBaseRef tmpitemSalesTaxRef;
			if ((tmpitemSalesTaxRef = _itemSalesTaxRef) != null)
			{
				System.Xml.XmlElement xmltmpitemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				tmpitemSalesTaxRef.ToXml(xmltmpitemSalesTaxRef);
				if(xmltmpitemSalesTaxRef.HasChildNodes) parent.AppendChild(xmltmpitemSalesTaxRef);
			}
			if(this._memo != null && this._memo.IsSet()) 
			{
				System.Xml.XmlElement xmltmpmemo = parent.OwnerDocument.CreateElement("Memo");
				string tmpmemo = this._memo.ToXmlString();
				if(tmpmemo != null) xmltmpmemo.InnerText = tmpmemo;
				parent.AppendChild(xmltmpmemo);
			}
			// Add own-class members
			QBBaseRef tmpcustomerMsgRef;
			if ((tmpcustomerMsgRef = _customerMsgRef) != null)
			{
				System.Xml.XmlElement xmltmpcustomerMsgRef = parent.OwnerDocument.CreateElement("CustomerMsgRef");
				tmpcustomerMsgRef.ToXml(xmltmpcustomerMsgRef);
				if(xmltmpcustomerMsgRef.HasChildNodes) parent.AppendChild(xmltmpcustomerMsgRef);
			}
			if(this._isToBePrinted != null && this._isToBePrinted.IsSet()) 
			{
				System.Xml.XmlElement xmltmpisToBePrinted = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string tmpisToBePrinted = this._isToBePrinted.ToXmlString();
				if(tmpisToBePrinted != null) xmltmpisToBePrinted.InnerText = tmpisToBePrinted;
				parent.AppendChild(xmltmpisToBePrinted);
			}
			if(this._isToBeEmailed != null && this._isToBeEmailed.IsSet()) 
			{
				System.Xml.XmlElement xmltmpisToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string tmpisToBeEmailed = this._isToBeEmailed.ToXmlString();
				if(tmpisToBeEmailed != null) xmltmpisToBeEmailed.InnerText = tmpisToBeEmailed;
				parent.AppendChild(xmltmpisToBeEmailed);
			}
			if(this._isTaxIncluded != null && this._isTaxIncluded.IsSet()) 
			{
				System.Xml.XmlElement xmltmpisTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string tmpisTaxIncluded = this._isTaxIncluded.ToXmlString();
				if(tmpisTaxIncluded != null) xmltmpisTaxIncluded.InnerText = tmpisTaxIncluded;
				parent.AppendChild(xmltmpisTaxIncluded);
			}
			// Add own-class members
			QBBaseRef tmpcustomerSalesTaxCodeRef;
			if ((tmpcustomerSalesTaxCodeRef = _customerSalesTaxCodeRef) != null)
			{
				System.Xml.XmlElement xmltmpcustomerSalesTaxCodeRef = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
				tmpcustomerSalesTaxCodeRef.ToXml(xmltmpcustomerSalesTaxCodeRef);
				if(xmltmpcustomerSalesTaxCodeRef.HasChildNodes) parent.AppendChild(xmltmpcustomerSalesTaxCodeRef);
			}
			QBBaseRef tmpdepositToAccountRef;
			if ((tmpdepositToAccountRef = _depositToAccountRef) != null)
			{
				System.Xml.XmlElement xmltmpdepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
				tmpdepositToAccountRef.ToXml(xmltmpdepositToAccountRef);
				if(xmltmpdepositToAccountRef.HasChildNodes) parent.AppendChild(xmltmpdepositToAccountRef);
			}
			if(this._other != null && this._other.IsSet()) 
			{
				System.Xml.XmlElement xmltmpother = parent.OwnerDocument.CreateElement("Other");
				string tmpother = this._other.ToXmlString();
				if(tmpother != null) xmltmpother.InnerText = tmpother;
				parent.AppendChild(xmltmpother);
			}
			// ExchangeRate text comes from QBFloatType.ToXmlString, so its number format is
			// decided there, not here.
			if(this._exchangeRate != null && this._exchangeRate.IsSet()) 
			{
				System.Xml.XmlElement xmltmpexchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string tmpexchangeRate = this._exchangeRate.ToXmlString();
				if(tmpexchangeRate != null) xmltmpexchangeRate.InnerText = tmpexchangeRate;
				parent.AppendChild(xmltmpexchangeRate);
			}
			ORSalesReceiptLineModList tmporsalesReceiptLineModList;
			// No wrapper element is built for the line list. Each entry's ToXml receives parent
			// itself, entries are visited in list order, and an empty list writes nothing.
			if ((tmporsalesReceiptLineModList = _orsalesReceiptLineModList) != null)
			{
				foreach(ORSalesReceiptLineMod orsalesrcptlinemod in tmporsalesReceiptLineModList)
				{
					orsalesrcptlinemod.ToXml(parent);
				}
			}
			BSTRList tmpincludeRetElementList;
			if ((tmpincludeRetElementList = _includeRetElementList) != null)
			{
				// One IncludeRetElement element is created for each string, duplicates included,
				// in list order.
				foreach(string inclretelem in tmpincludeRetElementList)
				{
						System.Xml.XmlElement xmltmpIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
						// The element is appended to parent.ParentNode, not to parent, so these
						// elements become siblings of parent and follow whatever that node already
						// holds. parent must already be attached when ToXml runs: on a detached
						// parent, ParentNode is null and this call throws.
						parent.ParentNode.AppendChild(xmltmpIncludeRetElement);
						// The text node is added after the element is attached. A null entry in
						// the list throws here at ToString.
						xmltmpIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(inclretelem.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Deserializes an XmlNode and into this class and all its members.
		/// </summary>
		internal static SalesReceiptMod FromXml(XmlNode node)
		{
			// Each read below is independent of the others and of element order, because each one
			// looks up its element by name.
			SalesReceiptMod tmp = new SalesReceiptMod(false);
			
			// Read class members
			System.Xml.XmlElement xmltmptxnID;
			// node[name] returns the first child element with that name, so any later repeat is
			// ignored. The raw InnerText goes to SetAsString. A useMacro attribute is not read, so
			// a TxnID written by the macro branch of ToXml comes back with only its empty text
			// passed to SetAsString.
			if((xmltmptxnID = node["TxnID"]) != null)
			{
				tmp._txnID = new QBIDType(false);
				tmp._txnID.SetAsString(xmltmptxnID.InnerText);
			}
			System.Xml.XmlElement xmltmpeditSequence;
			if((xmltmpeditSequence = node["EditSequence"]) != null)
			{
				tmp._editSequence = new QBStringType(false);
				tmp._editSequence.SetAsString(xmltmpeditSequence.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpcustomerRef;
			if ((xmltmpcustomerRef = node["CustomerRef"]) != null)
			{
				// Reference and address members are parsed whole by their own FromXml, which
				// receives the matching child element.
				tmp._customerRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpcustomerRef);
			}
			System.Xml.XmlElement xmltmpclassRef;
			if ((xmltmpclassRef = node["ClassRef"]) != null)
			{
				tmp._classRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpclassRef);
			}
			System.Xml.XmlElement xmltmptemplateRef;
			if ((xmltmptemplateRef = node["TemplateRef"]) != null)
			{
				tmp._templateRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmptemplateRef);
			}
			// Date text is passed to SetAsString unchanged, so any parsing of the date happens in
			// QBDateType.
			System.Xml.XmlElement xmltmptxnDate;
			if((xmltmptxnDate = node["TxnDate"]) != null)
			{
				tmp._txnDate = new QBDateType(false);
				tmp._txnDate.SetAsString(xmltmptxnDate.InnerText);
			}
			System.Xml.XmlElement xmltmprefNumber;
			if((xmltmprefNumber = node["RefNumber"]) != null)
			{
				tmp._refNumber = new QBStringType(false);
				tmp._refNumber.SetAsString(xmltmprefNumber.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpbillAddress;
			if ((xmltmpbillAddress = node["BillAddress"]) != null)
			{
				tmp._billAddress = Ability.QbfcNet.QbfcNet13.Address.FromXml(xmltmpbillAddress);
			}
			System.Xml.XmlElement xmltmpshipAddress;
			if ((xmltmpshipAddress = node["ShipAddress"]) != null)
			{
				tmp._shipAddress = Ability.QbfcNet.QbfcNet13.Address.FromXml(xmltmpshipAddress);
			}
			System.Xml.XmlElement xmltmpisPending;
			if((xmltmpisPending = node["IsPending"]) != null)
			{
				tmp._isPending = new QBBoolType(false);
				tmp._isPending.SetAsString(xmltmpisPending.InnerText);
			}
			System.Xml.XmlElement xmltmpcheckNumber;
			if((xmltmpcheckNumber = node["CheckNumber"]) != null)
			{
				tmp._checkNumber = new QBStringType(false);
				tmp._checkNumber.SetAsString(xmltmpcheckNumber.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmppaymentMethodRef;
			if ((xmltmppaymentMethodRef = node["PaymentMethodRef"]) != null)
			{
				tmp._paymentMethodRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmppaymentMethodRef);
			}
			System.Xml.XmlElement xmltmpdueDate;
			if((xmltmpdueDate = node["DueDate"]) != null)
			{
				tmp._dueDate = new QBDateType(false);
				tmp._dueDate.SetAsString(xmltmpdueDate.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpsalesRepRef;
			if ((xmltmpsalesRepRef = node["SalesRepRef"]) != null)
			{
				tmp._salesRepRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpsalesRepRef);
			}
			System.Xml.XmlElement xmltmpshipDate;
			if((xmltmpshipDate = node["ShipDate"]) != null)
			{
				tmp._shipDate = new QBDateType(false);
				tmp._shipDate.SetAsString(xmltmpshipDate.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpshipMethodRef;
			if ((xmltmpshipMethodRef = node["ShipMethodRef"]) != null)
			{
				tmp._shipMethodRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpshipMethodRef);
			}
			System.Xml.XmlElement xmltmpfob;
			if((xmltmpfob = node["FOB"]) != null)
			{
				tmp._fob = new QBStringType(false);
				tmp._fob.SetAsString(xmltmpfob.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpitemSalesTaxRef;
			if ((xmltmpitemSalesTaxRef = node["ItemSalesTaxRef"]) != null)
			{
				tmp._itemSalesTaxRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpitemSalesTaxRef);
			}
			System.Xml.XmlElement xmltmpmemo;
			if((xmltmpmemo = node["Memo"]) != null)
			{
				tmp._memo = new QBStringType(false);
				tmp._memo.SetAsString(xmltmpmemo.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpcustomerMsgRef;
			if ((xmltmpcustomerMsgRef = node["CustomerMsgRef"]) != null)
			{
				tmp._customerMsgRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpcustomerMsgRef);
			}
			System.Xml.XmlElement xmltmpisToBePrinted;
			if((xmltmpisToBePrinted = node["IsToBePrinted"]) != null)
			{
				tmp._isToBePrinted = new QBBoolType(false);
				tmp._isToBePrinted.SetAsString(xmltmpisToBePrinted.InnerText);
			}
			System.Xml.XmlElement xmltmpisToBeEmailed;
			if((xmltmpisToBeEmailed = node["IsToBeEmailed"]) != null)
			{
				tmp._isToBeEmailed = new QBBoolType(false);
				tmp._isToBeEmailed.SetAsString(xmltmpisToBeEmailed.InnerText);
			}
			System.Xml.XmlElement xmltmpisTaxIncluded;
			if((xmltmpisTaxIncluded = node["IsTaxIncluded"]) != null)
			{
				tmp._isTaxIncluded = new QBBoolType(false);
				tmp._isTaxIncluded.SetAsString(xmltmpisTaxIncluded.InnerText);
			}
			// Read own-class members
			System.Xml.XmlElement xmltmpcustomerSalesTaxCodeRef;
			if ((xmltmpcustomerSalesTaxCodeRef = node["CustomerSalesTaxCodeRef"]) != null)
			{
				tmp._customerSalesTaxCodeRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpcustomerSalesTaxCodeRef);
			}
			System.Xml.XmlElement xmltmpdepositToAccountRef;
			if ((xmltmpdepositToAccountRef = node["DepositToAccountRef"]) != null)
			{
				tmp._depositToAccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(xmltmpdepositToAccountRef);
			}
			System.Xml.XmlElement xmltmpother;
			if((xmltmpother = node["Other"]) != null)
			{
				tmp._other = new QBStringType(false);
				tmp._other.SetAsString(xmltmpother.InnerText);
			}
			System.Xml.XmlElement xmltmpexchangeRate;
			if((xmltmpexchangeRate = node["ExchangeRate"]) != null)
			{
				tmp._exchangeRate = new QBFloatType(false);
				tmp._exchangeRate.SetAsString(xmltmpexchangeRate.InnerText);
			}
			System.Xml.XmlNodeList xmltmporsalesReceiptLineModList;
			// The XPath union selects child elements of either name in document order, so mixed
			// lines and groups keep their relative order. The Count check leaves the field null
			// when nothing matches.
			if ((xmltmporsalesReceiptLineModList = node.SelectNodes("SalesReceiptLineMod|SalesReceiptLineGroupMod")) != null && xmltmporsalesReceiptLineModList.Count > 0)
			{
				tmp._orsalesReceiptLineModList = new ORSalesReceiptLineModList(false);
				foreach(XmlNode xmlorsalesReceiptLineModList in xmltmporsalesReceiptLineModList)
				{
					// Each matched node, whether a line or a group, is passed whole to
					// ORSalesReceiptLineMod.FromXml.
					tmp._orsalesReceiptLineModList.Add(Ability.QbfcNet.QbfcNet13.ORSalesReceiptLineMod.FromXml(xmlorsalesReceiptLineModList));
				}
			}
			System.Xml.XmlNodeList xmltmpincludeRetElementList;
			// Only IncludeRetElement children of node itself are read. ToXml places these elements
			// one level up, beside parent, so they are found only when node is the element that
			// contains them.
			if ((xmltmpincludeRetElementList = node.SelectNodes("IncludeRetElement")) != null && xmltmpincludeRetElementList.Count > 0)
			{
				tmp._includeRetElementList = new BSTRList(false);
				foreach(XmlNode xmlincludeRetElementList in xmltmpincludeRetElementList)
				{
					// Each string is the element's full InnerText, kept even when it is empty or
					// repeated.
					tmp._includeRetElementList.Add(xmlincludeRetElementList.InnerText);
				}
			}
			
			// Absent elements leave their fields null, unlike an instance built with init true, so
			// getters on this result can return null.
			return tmp;
		}
	}
}
