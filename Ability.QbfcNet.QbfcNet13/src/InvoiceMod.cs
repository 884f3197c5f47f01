/*
 * Holds the fields of an invoice-modification request and converts them to and from XML elements.
 * The internal constructor either builds empty wrappers for every field (init true) or leaves
 * every field but _type null (init false). FromXml starts from the null state and creates a
 * wrapper only for an element present in the node, so ToXml, which skips null fields, leaves out
 * whatever the source node lacked. Callers fill the wrappers through the get-only interface
 * properties and then call ToXml on the request's element. The order of the writes in ToXml sets
 * the order of the child elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// The interface properties hand out the concrete field objects, so a value set through a
	/// property is what ToXml later writes.
	/// </summary>
	public class InvoiceMod : IInvoiceMod, IQBBase
	{
		/// <summary>
		/// Scalar wrappers (ID, string, date, bool, float) are written through IsSet and
		/// ToXmlString. Reference, address and list fields carry their own ToXml and FromXml. Any
		/// field may be null when the object came from FromXml.
		/// </summary>
		private QBIDType _txnID;
		private QBStringType _editSequence;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _araccountRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private Address _billAddress;
		private Address _shipAddress;
		private QBBoolType _isPending;
		private QBStringType _ponumber;
		private QBBaseRef _termsRef;
		private QBDateType _dueDate;
		private QBBaseRef _salesRepRef;
		private QBStringType _fob;
		private QBDateType _shipDate;
		private QBBaseRef _shipMethodRef;
		private QBBaseRef _itemSalesTaxRef;
		private QBStringType _memo;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		private QBStringType _other;
		private QBFloatType _exchangeRate;
		/// <summary>
		/// Each SetCredit entry gets its own wrapper element, each line entry writes its own
		/// element, and IncludeRetElement entries are plain strings.
		/// </summary>
		private SetCreditList _setCreditList;
		private ORInvoiceLineModList _orinvoiceLineModList;
		private BSTRList _includeRetElementList;
		/// <summary>
		/// The initializer runs on every construction path, including init false, so Type never
		/// returns null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(InvoiceMod));

		/// <summary>
		/// With init true every wrapper and list exists but holds no value yet, so a caller can
		/// fill any property without a null check.
		/// </summary>
		internal InvoiceMod(bool init)
		{
			// The early return keeps every field except _type null, which FromXml relies on so
			// that only elements found in the node get objects.
			if (!init) { return; }
			_txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_araccountRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			_isPending = new QBBoolType(true);
			_ponumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_shipDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_exchangeRate = new QBFloatType(true);
			_setCreditList = new SetCreditList(true);
			_orinvoiceLineModList = new ORInvoiceLineModList(true);
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// Type always describes the concrete class InvoiceMod.
		/// </summary>
		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// Each property returns its field itself and returns null for any field that FromXml did
		/// not fill, so callers holding a deserialized object must check for null.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID { get { return _txnID; } }

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }

		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef { get { return _customerRef; } }

		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }

		[XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef { get { return _araccountRef; } }

		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef { get { return _templateRef; } }

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }

		[XmlElement("BillAddress")]
		public IAddress BillAddress { get { return _billAddress; } }

		[XmlElement("ShipAddress")]
		public IAddress ShipAddress { get { return _shipAddress; } }

		[XmlElement("IsPending")]
		public IQBBoolType IsPending { get { return _isPending; } }

		[XmlElement("PONumber")]
		public IQBStringType PONumber { get { return _ponumber; } }

		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef { get { return _termsRef; } }

		[XmlElement("DueDate")]
		public IQBDateType DueDate { get { return _dueDate; } }

		[XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }

		[XmlElement("FOB")]
		public IQBStringType FOB { get { return _fob; } }

		[XmlElement("ShipDate")]
		public IQBDateType ShipDate { get { return _shipDate; } }

		[XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef { get { return _shipMethodRef; } }

		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef { get { return _itemSalesTaxRef; } }

		[XmlElement("Memo")]
		public IQBStringType Memo { get { return _memo; } }

		[XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef { get { return _customerMsgRef; } }

		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted { get { return _isToBePrinted; } }

		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed { get { return _isToBeEmailed; } }

		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

		[XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef { get { return _customerSalesTaxCodeRef; } }

		[XmlElement("Other")]
		public IQBStringType Other { get { return _other; } }

		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

		/// <summary>
		/// The property name ends in List, but each entry is written and read as its own SetCredit
		/// element.
		/// </summary>
		[XmlElement("SetCredit")]
		public ISetCreditList SetCreditList { get { return _setCreditList; } }

		/// <summary>
		/// ToXml and FromXml do not use this element name: each line writes its own element, and
		/// FromXml looks for InvoiceLineMod and InvoiceLineGroupMod.
		/// </summary>
		[XmlElement("ORInvoiceLineMod")]
		public IORInvoiceLineModList ORInvoiceLineModList { get { return _orinvoiceLineModList; } }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		/// <summary>
		/// Elements are appended in a fixed order, and that order is the order of the request body,
		/// so a new field must go in its matching slot and not at the end. Scalar fields are
		/// written only when IsSet() is true. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A set wrapper whose ToXmlString returns null still yields an empty TxnID element,
			// because the element is appended whatever its text.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement tempTxnID = parent.OwnerDocument.CreateElement("TxnID");
				string s = _txnID.ToXmlString();
				if (s != null) tempTxnID.InnerText = s;
				parent.AppendChild(tempTxnID);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement tempEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string s = _editSequence.ToXmlString();
				if (s != null) tempEditSequence.InnerText = s;
				parent.AppendChild(tempEditSequence);
			}
			{
				// Reference and address blocks are null-checked, like the scalar fields. The
				// element is attached only if the child's ToXml wrote something into it, so an
				// untouched reference adds nothing.
				QBBaseRef temp = _customerRef;
				if (temp != null)
				{
					XmlElement objCustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
					temp.ToXml(objCustomerRef);
					if (objCustomerRef.HasChildNodes)
					{
						parent.AppendChild(objCustomerRef);
					}
				}
			}
			{
				QBBaseRef temp = _classRef;
				if (temp != null)
				{
					XmlElement objClassRef = parent.OwnerDocument.CreateElement("ClassRef");
					temp.ToXml(objClassRef);
					if (objClassRef.HasChildNodes)
					{
						parent.AppendChild(objClassRef);
					}
				}
			}
			{
				QBBaseRef temp = _araccountRef;
				if (temp != null)
				{
					XmlElement objARAccountRef = parent.OwnerDocument.CreateElement("ARAccountRef");
					temp.ToXml(objARAccountRef);
					if (objARAccountRef.HasChildNodes)
					{
						parent.AppendChild(objARAccountRef);
					}
				}
			}
			{
				QBBaseRef temp = _templateRef;
				if (temp != null)
				{
					XmlElement objTemplateRef = parent.OwnerDocument.CreateElement("TemplateRef");
					temp.ToXml(objTemplateRef);
					if (objTemplateRef.HasChildNodes)
					{
						parent.AppendChild(objTemplateRef);
					}
				}
			}
			// TxnDate and RefNumber sit between the reference block and the addresses, and moving
			// them changes the element order of the output.
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement tempTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string s = _txnDate.ToXmlString();
				if (s != null) tempTxnDate.InnerText = s;
				parent.AppendChild(tempTxnDate);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement tempRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string s = _refNumber.ToXmlString();
				if (s != null) tempRefNumber.InnerText = s;
				parent.AppendChild(tempRefNumber);
			}
			{
				// Addresses follow the same rule as references: an Address whose ToXml writes no
				// child adds nothing.
				Address temp = _billAddress;
				if (temp != null)
				{
					XmlElement objBillAddress = parent.OwnerDocument.CreateElement("BillAddress");
					temp.ToXml(objBillAddress);
					if (objBillAddress.HasChildNodes)
					{
						parent.AppendChild(objBillAddress);
					}
				}
			}
			{
				Address temp = _shipAddress;
				if (temp != null)
				{
					XmlElement objShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
					temp.ToXml(objShipAddress);
					if (objShipAddress.HasChildNodes)
					{
						parent.AppendChild(objShipAddress);
					}
				}
			}
			if (_isPending != null && _isPending.IsSet())
			{
				XmlElement tempIsPending = parent.OwnerDocument.CreateElement("IsPending");
				string s = _isPending.ToXmlString();
				if (s != null) tempIsPending.InnerText = s;
				parent.AppendChild(tempIsPending);
			}
			if (_ponumber != null && _ponumber.IsSet())
			{
				XmlElement tempPONumber = parent.OwnerDocument.CreateElement("PONumber");
				string s = _ponumber.ToXmlString();
				if (s != null) tempPONumber.InnerText = s;
				parent.AppendChild(tempPONumber);
			}
			{
				QBBaseRef temp = _termsRef;
				if (temp != null)
				{
					XmlElement objTermsRef = parent.OwnerDocument.CreateElement("TermsRef");
					temp.ToXml(objTermsRef);
					if (objTermsRef.HasChildNodes)
					{
						parent.AppendChild(objTermsRef);
					}
				}
			}
			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement tempDueDate = parent.OwnerDocument.CreateElement("DueDate");
				string s = _dueDate.ToXmlString();
				if (s != null) tempDueDate.InnerText = s;
				parent.AppendChild(tempDueDate);
			}
			{
				QBBaseRef temp = _salesRepRef;
				if (temp != null)
				{
					XmlElement objSalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
					temp.ToXml(objSalesRepRef);
					if (objSalesRepRef.HasChildNodes)
					{
						parent.AppendChild(objSalesRepRef);
					}
				}
			}
			if (_fob != null && _fob.IsSet())
			{
				XmlElement tempFOB = parent.OwnerDocument.CreateElement("FOB");
				string s = _fob.ToXmlString();
				if (s != null) tempFOB.InnerText = s;
				parent.AppendChild(tempFOB);
			}
			if (_shipDate != null && _shipDate.IsSet())
			{
				XmlElement tempShipDate = parent.OwnerDocument.CreateElement("ShipDate");
				string s = _shipDate.ToXmlString();
				if (s != null) tempShipDate.InnerText = s;
				parent.AppendChild(tempShipDate);
			}
			{
				QBBaseRef temp = _shipMethodRef;
				if (temp != null)
				{
					XmlElement objShipMethodRef = parent.OwnerDocument.CreateElement("ShipMethodRef");
					temp.ToXml(objShipMethodRef);
					if (objShipMethodRef.HasChildNodes)
					{
						parent.AppendChild(objShipMethodRef);
					}
				}
			}
			{
				QBBaseRef temp = _itemSalesTaxRef;
				if (temp != null)
				{
					XmlElement objItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
					temp.ToXml(objItemSalesTaxRef);
					if (objItemSalesTaxRef.HasChildNodes)
					{
						parent.AppendChild(objItemSalesTaxRef);
					}
				}
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement tempMemo = parent.OwnerDocument.CreateElement("Memo");
				string s = _memo.ToXmlString();
				if (s != null) tempMemo.InnerText = s;
				parent.AppendChild(tempMemo);
			}
			{
				QBBaseRef temp = _customerMsgRef;
				if (temp != null)
				{
					XmlElement objCustomerMsgRef = parent.OwnerDocument.CreateElement("CustomerMsgRef");
					temp.ToXml(objCustomerMsgRef);
					if (objCustomerMsgRef.HasChildNodes)
					{
						parent.AppendChild(objCustomerMsgRef);
					}
				}
			}
			if (_isToBePrinted != null && _isToBePrinted.IsSet())
			{
				XmlElement tempIsToBePrinted = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string s = _isToBePrinted.ToXmlString();
				if (s != null) tempIsToBePrinted.InnerText = s;
				parent.AppendChild(tempIsToBePrinted);
			}
			if (_isToBeEmailed != null && _isToBeEmailed.IsSet())
			{
				XmlElement tempIsToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string s = _isToBeEmailed.ToXmlString();
				if (s != null) tempIsToBeEmailed.InnerText = s;
				parent.AppendChild(tempIsToBeEmailed);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement tempIsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string s = _isTaxIncluded.ToXmlString();
				if (s != null) tempIsTaxIncluded.InnerText = s;
				parent.AppendChild(tempIsTaxIncluded);
			}
			{
				QBBaseRef temp = _customerSalesTaxCodeRef;
				if (temp != null)
				{
					XmlElement objCustomerSalesTaxCodeRef = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
					temp.ToXml(objCustomerSalesTaxCodeRef);
					if (objCustomerSalesTaxCodeRef.HasChildNodes)
					{
						parent.AppendChild(objCustomerSalesTaxCodeRef);
					}
				}
			}
			if (_other != null && _other.IsSet())
			{
				XmlElement tempOther = parent.OwnerDocument.CreateElement("Other");
				string s = _other.ToXmlString();
				if (s != null) tempOther.InnerText = s;
				parent.AppendChild(tempOther);
			}
			// ExchangeRate is the last scalar, and the three lists follow it.
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement tempExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string s = _exchangeRate.ToXmlString();
				if (s != null) tempExchangeRate.InnerText = s;
				parent.AppendChild(tempExchangeRate);
			}
			{
				SetCreditList temp = _setCreditList;
				if (temp != null)
				{
					// Unlike references, each SetCredit element is appended before the entry
					// writes into it, and it stays even if the entry writes nothing, so N entries
					// always give N SetCredit elements.
					foreach (SetCredit i in temp)
					{
						XmlElement objSetCredit = parent.OwnerDocument.CreateElement("SetCredit");
						parent.AppendChild(objSetCredit);
						i.ToXml(objSetCredit);
					}
				}
			}
			{
				ORInvoiceLineModList temp = _orinvoiceLineModList;
				if (temp != null)
				{
					// Each line entry receives parent itself and adds its own element, so no
					// wrapper element is made here. The cast throws InvalidCastException if the
					// list holds any other IORInvoiceLineMod implementation.
					foreach (IORInvoiceLineMod i in temp)
					{
						((ORInvoiceLineMod)i).ToXml(parent);
					}
				}
			}
			{
				BSTRList temp = _includeRetElementList;
				if (temp != null)
				{
					foreach (string i in temp)
					{
						XmlElement tmp = parent.OwnerDocument.CreateElement("IncludeRetElement");
						// The element goes under parent.ParentNode, after that node's existing
						// children, not inside parent. A non-empty list therefore needs parent to
						// be attached, because ParentNode is null otherwise and the call throws.
						parent.ParentNode.AppendChild(tmp);
						// The string goes in as a text node, so characters such as < are escaped
						// when the document is serialized.
						tmp.AppendChild(parent.OwnerDocument.CreateTextNode(i.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Fields are non-null only for elements found directly under node. node["Name"] takes the
		/// first child element with that name, so a repeated single-valued element keeps only its
		/// first occurrence.
		/// </summary>
		internal static InvoiceMod FromXml(XmlNode node)
		{
			InvoiceMod obj = new InvoiceMod(false);
			{
				XmlNode tmp = node["TxnID"];
				if (tmp != null)
				{
					// Each scalar is built with init false and filled from InnerText, so an empty
					// element passes an empty string to SetAsString.
					obj._txnID = new QBIDType(false);
					obj._txnID.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["EditSequence"];
				if (tmp != null)
				{
					obj._editSequence = new QBStringType(false);
					obj._editSequence.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["CustomerRef"];
				if (tmp != null)
				{
					// References and addresses parse their own child elements.
					obj._customerRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["ClassRef"];
				if (tmp != null)
				{
					obj._classRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["ARAccountRef"];
				if (tmp != null)
				{
					obj._araccountRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["TemplateRef"];
				if (tmp != null)
				{
					obj._templateRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["TxnDate"];
				if (tmp != null)
				{
					obj._txnDate = new QBDateType(false);
					obj._txnDate.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["RefNumber"];
				if (tmp != null)
				{
					obj._refNumber = new QBStringType(false);
					obj._refNumber.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["BillAddress"];
				if (tmp != null)
				{
					obj._billAddress = Address.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["ShipAddress"];
				if (tmp != null)
				{
					obj._shipAddress = Address.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["IsPending"];
				if (tmp != null)
				{
					obj._isPending = new QBBoolType(false);
					obj._isPending.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["PONumber"];
				if (tmp != null)
				{
					obj._ponumber = new QBStringType(false);
					obj._ponumber.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["TermsRef"];
				if (tmp != null)
				{
					obj._termsRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["DueDate"];
				if (tmp != null)
				{
					obj._dueDate = new QBDateType(false);
					obj._dueDate.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["SalesRepRef"];
				if (tmp != null)
				{
					obj._salesRepRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["FOB"];
				if (tmp != null)
				{
					obj._fob = new QBStringType(false);
					obj._fob.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["ShipDate"];
				if (tmp != null)
				{
					obj._shipDate = new QBDateType(false);
					obj._shipDate.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["ShipMethodRef"];
				if (tmp != null)
				{
					obj._shipMethodRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["ItemSalesTaxRef"];
				if (tmp != null)
				{
					obj._itemSalesTaxRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["Memo"];
				if (tmp != null)
				{
					obj._memo = new QBStringType(false);
					obj._memo.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["CustomerMsgRef"];
				if (tmp != null)
				{
					obj._customerMsgRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["IsToBePrinted"];
				if (tmp != null)
				{
					obj._isToBePrinted = new QBBoolType(false);
					obj._isToBePrinted.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["IsToBeEmailed"];
				if (tmp != null)
				{
					obj._isToBeEmailed = new QBBoolType(false);
					obj._isToBeEmailed.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["IsTaxIncluded"];
				if (tmp != null)
				{
					obj._isTaxIncluded = new QBBoolType(false);
					obj._isTaxIncluded.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["CustomerSalesTaxCodeRef"];
				if (tmp != null)
				{
					obj._customerSalesTaxCodeRef = QBBaseRef.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["Other"];
				if (tmp != null)
				{
					obj._other = new QBStringType(false);
					obj._other.SetAsString(tmp.InnerText);
				}
			}
			{
				XmlNode tmp = node["ExchangeRate"];
				if (tmp != null)
				{
					obj._exchangeRate = new QBFloatType(false);
					obj._exchangeRate.SetAsString(tmp.InnerText);
				}
			}
			{
				// A bare name selects child elements only, in document order. The list is created
				// only when at least one match exists; with no SetCredit elements the field stays
				// null and ToXml writes none.
				XmlNodeList list = node.SelectNodes("SetCredit");
				if ((list != null) && (list.Count > 0))
				{
					obj._setCreditList = new SetCreditList(false);
					foreach (XmlNode tmp in list)
					{
						obj._setCreditList.Add((ISetCredit)SetCredit.FromXml(tmp));
					}
				}
			}
			{
				// The union matches both line kinds in one pass, in document order. For example,
				// InvoiceLineMod, InvoiceLineGroupMod, InvoiceLineMod becomes three entries in
				// that order, and each node goes to ORInvoiceLineMod.FromXml whatever its name.
				XmlNodeList list = node.SelectNodes("InvoiceLineMod|InvoiceLineGroupMod");
				if ((list != null) && (list.Count > 0))
				{
					obj._orinvoiceLineModList = new ORInvoiceLineModList(false);
					foreach (XmlNode tmp in list)
					{
						obj._orinvoiceLineModList.Add((IORInvoiceLineMod)ORInvoiceLineMod.FromXml(tmp));
					}
				}
			}
			{
				XmlNodeList list = node.SelectNodes("IncludeRetElement");
				if ((list != null) && (list.Count > 0))
				{
					obj._includeRetElementList = new BSTRList(false);
					foreach (XmlNode tmp in list)
					{
						// Only the text content of each element is kept, and any attributes or
						// child markup are dropped.
						obj._includeRetElementList.Add((tmp.InnerText));
					}
				}
			}
			// Fields for absent elements stay null from the init-false constructor.
			return obj;
		}
	}
}
