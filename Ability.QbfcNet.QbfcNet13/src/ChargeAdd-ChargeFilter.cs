/*
 * Maps a charge-add request, its response and a charge query filter to and from XML nodes, with
 * each class holding one wrapper object per XML element or attribute. The constructor with init
 * true creates a fresh wrapper for every field, while FromXml starts from init false so that only
 * elements present in the source node become non-null fields. ToXml walks the fields in
 * declaration order and appends an element only for a scalar wrapper reporting IsSet or a child
 * object that produced child nodes, so unset parts are left out of the output. ChargeAddRs reads
 * status attributes plus nested ChargeRet and ErrorRecovery objects, and ChargeFilter lets its
 * OR-style filters write straight into the parent node.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region ChargeAdd

	/// <summary>
	/// Request body for adding a charge: a defMacro attribute plus a fixed sequence of child
	/// elements, each backed by a private wrapper field exposed through a read-only interface
	/// property.
	/// </summary>
	public class ChargeAdd : IChargeAdd, IQBBase
	{
		/// <summary>
		/// Built once per instance and returned unchanged by Type, so every ChargeAdd reports the
		/// same type descriptor.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ChargeAdd));
		#region Attributes
		/// <summary>
		/// The one field serialised as an XML attribute rather than a child element; ToXml handles
		/// it before any element.
		/// </summary>
		private QBStringType _defMacro;
		#endregion
		private QBBaseRef _customerRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBBaseRef _itemRef;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBPriceType _rate;
		private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
		private QBAmountType _amount;
		private QBStringType _desc;
		private QBBaseRef _araccountRef;
		private QBBaseRef _classRef;
		private QBDateType _billedDate;
		private QBDateType _dueDate;
		private QBBaseRef _overrideItemAccountRef;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// Holds zero or more strings, each written as its own IncludeRetElement element rather
		/// than as one wrapper element.
		/// </summary>
		private BSTRList _includeRetElementList;
		/// <summary>
		/// With init true every field gets a new wrapper, so callers can fill values through the
		/// properties without null checks.
		/// </summary>
		internal ChargeAdd (bool init)
		{
			// Returning early leaves every field null; FromXml relies on this so that elements
			// missing from the input stay null and are skipped again by ToXml.
			if (!init) return;
			_defMacro = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_itemRef = new QBBaseRef(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_rate = new QBPriceType(true);
			_optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
			_amount = new QBAmountType(true);
			_desc = new QBStringType(true);
			_araccountRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_billedDate = new QBDateType(true);
			_dueDate = new QBDateType(true);
			_overrideItemAccountRef = new QBBaseRef(true);
			_externalGUID = new QBGUIDType(true);
			_includeRetElementList = new BSTRList(true);
		}
		public IObjectType Type
		{
			get { return _type; }
		}

		#region Attributes
		/// <summary>
		/// Getter only: a caller changes the value through the returned wrapper object, never by
		/// replacing the field.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro
		{
			get { return _defMacro; }
		}
		#endregion

		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get { return _customerRef; }
		}
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{
			get { return _itemRef; }
		}
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get { return _inventorySiteRef; }
		}
		[System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get { return _inventorySiteLocationRef; }
		}
		[System.Xml.Serialization.XmlElement("Quantity")]
		public IQBQuanType Quantity
		{
			get { return _quantity; }
		}
		[System.Xml.Serialization.XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get { return _unitOfMeasure; }
		}
		[System.Xml.Serialization.XmlElement("Rate")]
		public IQBPriceType Rate
		{
			get { return _rate; }
		}
		[System.Xml.Serialization.XmlElement("OptionForPriceRuleConflict")]
		public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
		{
			get { return _optionForPriceRuleConflict; }
		}
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get { return _amount; }
		}
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc
		{
			get { return _desc; }
		}
		[System.Xml.Serialization.XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef
		{
			get { return _araccountRef; }
		}
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}
		[System.Xml.Serialization.XmlElement("BilledDate")]
		public IQBDateType BilledDate
		{
			get { return _billedDate; }
		}
		[System.Xml.Serialization.XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get { return _dueDate; }
		}
		[System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
		public IQBBaseRef OverrideItemAccountRef
		{
			get { return _overrideItemAccountRef; }
		}
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		/// <summary>
		/// Writes into an element supplied by the caller, which must belong to a document because
		/// OwnerDocument creates every node. Output order follows the order of the blocks below, so
		/// moving a block moves its element.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			#region Attributes
			// The null-conditional call with ?? false treats a null field the same as an unset
			// one, so both add no attribute.
			if (_defMacro?.IsSet() ?? false)
			{
				System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("defMacro");
				a.Value = _defMacro.ToString();
				parent.Attributes.Append(a);
			}
			#endregion
			{
				// The reference writes its own children into a detached element first; the element
				// is attached only if it gained children. For example, a CustomerRef whose wrapper
				// has nothing set produces an empty element that is dropped, so no empty
				// CustomerRef appears.
				QBBaseRef o = _customerRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("CustomerRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			// A field left null by FromXml is skipped.
			if(_txnDate?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("TxnDate");
				string s = _txnDate.ToXmlString() ;
				// When ToXmlString yields null the element is still appended, but with no text
				// content.
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_refNumber?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("RefNumber");
				string s = _refNumber.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			{
				// Same build-then-attach pattern as CustomerRef, so an empty item reference leaves
				// no ItemRef element.
				QBBaseRef o = _itemRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ItemRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				QBBaseRef o = _inventorySiteRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("InventorySiteRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				QBBaseRef o = _inventorySiteLocationRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			// Quantity, Rate and Amount use distinct wrapper types, so the text each produces
			// comes from that type's own ToXmlString formatting.
			if(_quantity?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("Quantity");
				string s = _quantity.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_unitOfMeasure?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string s = _unitOfMeasure.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_rate?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("Rate");
				string s = _rate.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_optionForPriceRuleConflict?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
				string s = _optionForPriceRuleConflict.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_amount?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("Amount");
				string s = _amount.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_desc?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("Desc");
				string s = _desc.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			{
				QBBaseRef o = _araccountRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ARAccountRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				QBBaseRef o = _classRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ClassRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			if(_billedDate?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("BilledDate");
				string s = _billedDate.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			if(_dueDate?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("DueDate");
				string s = _dueDate.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			{
				QBBaseRef o = _overrideItemAccountRef;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			if(_externalGUID?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ExternalGUID");
				string s = _externalGUID.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			{
				// A null list, as after FromXml with no IncludeRetElement children, writes
				// nothing; an empty list also writes nothing because the loop never runs.
				BSTRList list = _includeRetElementList;
				if (list != null)
				{
					// Each string becomes one element holding a single text node, in list order;
					// two entries such as "TxnID" and "RefNumber" give two separate elements.
					foreach (string o in list)
					{
						var item = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.ParentNode.AppendChild(item);
						item.AppendChild(parent.OwnerDocument.CreateTextNode(o.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds a ChargeAdd from a node, reading only what is present, so a node with just
		/// CustomerRef yields an object whose other fields are all null.
		/// </summary>
		internal static ChargeAdd FromXml(System.Xml.XmlNode node)
		{
			ChargeAdd c = new ChargeAdd(false);
			#region Attributes
			{
				// The indexer on Attributes returns null when the attribute is absent, which
				// leaves _defMacro null.
				System.Xml.XmlAttribute a = node.Attributes["defMacro"];
				if (a != null)
				{
					// The wrapper is created with init false and then given the attribute text, so
					// its value comes only from the XML.
					c._defMacro = new QBStringType(false);
					c._defMacro.SetAsString(a.Value);
				}
			}
			#endregion
			{
				// The element indexer finds the first child element with this name; any later
				// duplicates are ignored.
				System.Xml.XmlElement e = node["CustomerRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._customerRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["TxnDate"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._txnDate = new QBDateType(false);
					// InnerText of an empty element is an empty string, so a present but empty
					// TxnDate still creates the wrapper and passes it "".
					c._txnDate.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["RefNumber"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._refNumber = new QBStringType(false);
					c._refNumber.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["ItemRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._itemRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["InventorySiteRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._inventorySiteRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["InventorySiteLocationRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._inventorySiteLocationRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["Quantity"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._quantity = new QBQuanType(false);
					c._quantity.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["UnitOfMeasure"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._unitOfMeasure = new QBStringType(false);
					c._unitOfMeasure.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["Rate"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._rate = new QBPriceType(false);
					c._rate.SetAsString(n.InnerText);
				}
			}
			{
				// The enumeration wrapper receives the raw element text; how an unknown value is
				// handled is left to SetAsString.
				System.Xml.XmlElement e = node["OptionForPriceRuleConflict"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
					c._optionForPriceRuleConflict.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["Amount"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._amount = new QBAmountType(false);
					c._amount.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["Desc"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._desc = new QBStringType(false);
					c._desc.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["ARAccountRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._araccountRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["ClassRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._classRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["BilledDate"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._billedDate = new QBDateType(false);
					c._billedDate.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["DueDate"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._dueDate = new QBDateType(false);
					c._dueDate.SetAsString(n.InnerText);
				}
			}
			{
				System.Xml.XmlElement e = node["OverrideItemAccountRef"];
				System.Xml.XmlNode n = e;
				if (e != null) c._overrideItemAccountRef = QBBaseRef.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["ExternalGUID"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._externalGUID = new QBGUIDType(false);
					c._externalGUID.SetAsString(n.InnerText);
				}
			}
			{
				// The relative XPath matches every direct child named IncludeRetElement, unlike
				// the indexer used above, which returns only the first match.
				System.Xml.XmlNodeList el = node.SelectNodes("IncludeRetElement");
				System.Xml.XmlNodeList nodes = el;
				// The list is created only when at least one match exists, so with no matches the
				// field stays null and ToXml writes nothing for it.
				if (el != null && nodes.Count > 0)
				{
					c._includeRetElementList = new BSTRList(false);
					foreach (System.Xml.XmlNode n in nodes)
					{
						c._includeRetElementList.Add(n.InnerText);
					}
				}
			}
			// Fields not found in the node remain null rather than holding empty wrappers.
			return c;
		}

	}
	#endregion

	#region ChargeAddRs

	/// <summary>
	/// Response to a charge-add request: status attributes from the reply plus the returned charge
	/// and any error-recovery data.
	/// </summary>
	public class ChargeAddRs : IChargeAddRs, IResponse
	{
		private ResponseType _type = new ResponseType(typeof(ChargeAddRs));
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ChargeRet _chargeRet;
		private ErrorRecovery _errorRecovery;
		/// <summary>
		/// Only the two child objects get wrappers; the string and int status fields keep their
		/// defaults (null and 0) until FromXml sets them.
		/// </summary>
		internal ChargeAddRs(bool init)
		{
			if (!init) return;
			_chargeRet = new ChargeRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		public IResponseType Type
		{
			get { return _type; }
		}
		// iterators
		public string iteratorID
		{
			// Any read of the iterator properties throws, so generic response code must not touch
			// them for this response type.
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		// retcount
		public int retCount
		{
			// retCount throws as well; callers get the single returned charge through Detail or
			// ChargeRet instead.
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}
		// detail
		public IQBBase Detail
		{
			// Returns the same object as ChargeRet, which is null when the parsed response had no
			// ChargeRet element.
			get { return ChargeRet; }
		}

		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}
		[System.Xml.Serialization.XmlElement("ChargeRet")]
		public IChargeRet ChargeRet
		{
			get { return _chargeRet; }
		}
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		/// <summary>
		/// The three string attributes are written only when non-null, while statusCode is always
		/// written because an int cannot be null; an instance whose code was never read writes
		/// statusCode="0".
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_requestID != null)
			{
				// A null string attribute is left out.
				System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("requestID");
				a.Value = _requestID.ToString();
				parent.Attributes.Append(a);
			}
			{
				System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusCode");
				a.Value = _statusCode.ToString();
				parent.Attributes.Append(a);
			}
			if (_statusSeverity != null)
			{
				System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusSeverity");
				a.Value = _statusSeverity.ToString();
				parent.Attributes.Append(a);
			}
			if (_statusMessage != null)
			{
				System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusMessage");
				a.Value = _statusMessage.ToString();
				parent.Attributes.Append(a);
			}
			{
				// ChargeRet and ErrorRecovery follow the build-then-attach pattern, so a child
				// object with nothing to write adds no element.
				ChargeRet o = _chargeRet;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ChargeRet");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				ErrorRecovery o = _errorRecovery;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ErrorRecovery");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
		}

		/// <summary>
		/// Reads attributes first and then the two optional child elements; anything missing keeps
		/// the default from the init false constructor.
		/// </summary>
		internal static ChargeAddRs FromXml(System.Xml.XmlNode node)
		{
			ChargeAddRs c = new ChargeAddRs(false);
			{
				System.Xml.XmlAttribute a = node.Attributes["requestID"];
				if (a != null) c._requestID = a.Value;
			}
			{
				System.Xml.XmlAttribute a = node.Attributes["statusCode"];
				int i;
				// TryParse keeps bad input from throwing: "12" stores 12, while a missing
				// attribute or text such as "abc" leaves the code at 0.
				if (a != null && int.TryParse(a.Value, out i)) c._statusCode = i;
			}
			{
				System.Xml.XmlAttribute a = node.Attributes["statusSeverity"];
				if (a != null) c._statusSeverity = a.Value;
			}
			{
				System.Xml.XmlAttribute a = node.Attributes["statusMessage"];
				if (a != null) c._statusMessage = a.Value;
			}
			{
				System.Xml.XmlElement e = node["ChargeRet"];
				System.Xml.XmlNode n = e;
				// The global:: prefix is needed because inside this class the bare name ChargeRet
				// resolves to the property of that name, not to the type whose static FromXml is
				// meant.
				if (e != null) c._chargeRet = global::Ability.QbfcNet.QbfcNet13.ChargeRet.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["ErrorRecovery"];
				System.Xml.XmlNode n = e;
				if (e != null) c._errorRecovery = global::Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(n);
			}
			return c;
		}
	}
	#endregion

	#region ChargeFilter

	/// <summary>
	/// Query filter for charges: a result limit, a paid-status choice and several nested filters,
	/// two of which are OR-style groups with no wrapper element of their own.
	/// </summary>
	public class ChargeFilter : IChargeFilter, IQBBase
	{
		private ObjectType _type = new ObjectType(typeof(ChargeFilter));
		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;
		private EntityFilter _entityFilter;
		private AccountFilter _accountFilter;
		private ORRefNumberFilter _orrefNumberFilter;
		private QBENPaidStatusType _paidStatus;
		/// <summary>
		/// Same init convention as ChargeAdd: true creates every wrapper, false leaves all fields
		/// null for FromXml to fill.
		/// </summary>
		internal ChargeFilter (bool init)
		{
			if (!init) return;
			_maxReturned = new QBIntType(true);
			_ordateRangeFilter = new ORDateRangeFilter(true);
			_entityFilter = new EntityFilter(true);
			_accountFilter = new AccountFilter(true);
			_orrefNumberFilter = new ORRefNumberFilter(true);
			_paidStatus = new QBENPaidStatusType(true);
		}
		public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("MaxReturned")]
		public IQBIntType MaxReturned
		{
			get { return _maxReturned; }
		}
		[System.Xml.Serialization.XmlElement("ORDateRangeFilter")]
		public IORDateRangeFilter ORDateRangeFilter
		{
			get { return _ordateRangeFilter; }
		}
		[System.Xml.Serialization.XmlElement("EntityFilter")]
		public IEntityFilter EntityFilter
		{
			get { return _entityFilter; }
		}
		[System.Xml.Serialization.XmlElement("AccountFilter")]
		public IAccountFilter AccountFilter
		{
			get { return _accountFilter; }
		}
		[System.Xml.Serialization.XmlElement("ORRefNumberFilter")]
		public IORRefNumberFilter ORRefNumberFilter
		{
			get { return _orrefNumberFilter; }
		}
		[System.Xml.Serialization.XmlElement("PaidStatus")]
		public IQBENPaidStatusType PaidStatus
		{
			get { return _paidStatus; }
		}

		/// <summary>
		/// Writes filter elements into the caller's element in a fixed order: MaxReturned, the
		/// date-range group, EntityFilter, AccountFilter, the ref-number group, then PaidStatus.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if(_maxReturned?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("MaxReturned");
				string s = _maxReturned.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
			{
				ORDateRangeFilter o = _ordateRangeFilter;
				// The date-range group receives the parent itself, so whatever it writes sits
				// directly under the filter element with no ORDateRangeFilter wrapper.
				if (o != null) o.ToXml(parent);
			}
			{
				EntityFilter o = _entityFilter;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("EntityFilter");
					// EntityFilter and AccountFilter are wrapped in their own elements and
					// attached only when they wrote child nodes.
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				AccountFilter o = _accountFilter;
				if (o != null)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("AccountFilter");
					o.ToXml(e);
					if (e.HasChildNodes) parent.AppendChild(e);
				}
			}
			{
				ORRefNumberFilter o = _orrefNumberFilter;
				// Like the date-range group, the ref-number group writes straight into the parent,
				// so its relative order depends on this call staying between AccountFilter and
				// PaidStatus.
				if (o != null) o.ToXml(parent);
			}
			if(_paidStatus?.IsSet() ?? false)
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("PaidStatus");
				string s = _paidStatus.ToXmlString() ;
				if (s!=null) e.InnerText = s;
				parent.AppendChild(e);
			}
		}

		/// <summary>
		/// Reads each element if present; the two OR-style groups are read from the whole node
		/// because they have no wrapper element to look up.
		/// </summary>
		internal static ChargeFilter FromXml(System.Xml.XmlNode node)
		{
			ChargeFilter c = new ChargeFilter(false);
			{
				System.Xml.XmlElement e = node["MaxReturned"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._maxReturned = new QBIntType(false);
					c._maxReturned.SetAsString(n.InnerText);
				}
			}
			// Unlike the gated blocks, this assignment always runs, so the field holds whatever
			// ORDateRangeFilter.FromXml returns for this node.
			c._ordateRangeFilter = global::Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
			{
				System.Xml.XmlElement e = node["EntityFilter"];
				System.Xml.XmlNode n = e;
				if (e != null) c._entityFilter = global::Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(n);
			}
			{
				System.Xml.XmlElement e = node["AccountFilter"];
				System.Xml.XmlNode n = e;
				if (e != null) c._accountFilter = global::Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(n);
			}
			// Also runs unconditionally against the whole node, mirroring how ToXml writes this
			// group directly into the parent.
			c._orrefNumberFilter = global::Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
			{
				System.Xml.XmlElement e = node["PaidStatus"];
				System.Xml.XmlNode n = e;
				if (e != null)
				{
					c._paidStatus = new QBENPaidStatusType(false);
					c._paidStatus.SetAsString(n.InnerText);
				}
			}
			// Only MaxReturned, EntityFilter, AccountFilter and PaidStatus stay null when absent;
			// the two group fields take the results of their FromXml calls.
			return c;
		}
	}
	#endregion
}
