/*
 * Holds the fields of an account change request and converts them to and from XML elements. Each
 * field is a wrapper object that reports through IsSet whether it carries a value. The constructor
 * with init true builds every wrapper empty. FromXml starts from init false and creates a wrapper
 * only for each element found in the node. ToXml then writes the set plain fields, and any
 * reference or list that has content, in one fixed order. A missing element therefore stays a null
 * field and is never written back.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountMod:IAccountMod, IQBBase
    {
		#region Private members 

		/// <summary>
		/// Built once per instance from typeof(AccountMod) and returned unchanged by Type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(AccountMod));

		private QBIDType _listID;

		private QBStringType _editSequence;

		private QBStringType _name;

		private QBBoolType _isActive;

		private QBBaseRef _parentRef;

		private QBENAccountTypeType _accountType;

		private QBStringType _accountNumber;

		private QBStringType _bankNumber;

		private QBStringType _desc;

		private QBAmountType _openBalance;

		private QBDateType _openBalanceDate;

		private QBBaseRef _salesTaxCodeRef;

		private QBIntType _taxLineID;

		private QBBaseRef _currencyRef;

		/// <summary>
		/// Unlike the other fields, this one is a list of plain strings, and each entry becomes a
		/// separate element.
		/// </summary>
		private BSTRList _includeRetElementList;

		#endregion


		/// <summary>
		/// With init false every field stays null, which is how FromXml lets absent elements remain
		/// absent. With init true each field gets an empty wrapper, so callers can set values
		/// through the properties without checking for null first.
		/// </summary>
		internal AccountMod(bool init)
		{
			if (!init)
				return;

			_listID = new QBIDType(true);

			_editSequence = new QBStringType(true);

			_name = new QBStringType(true);

			_isActive = new QBBoolType(true);

			_parentRef = new QBBaseRef(true);

			_accountType = new QBENAccountTypeType(true);

			_accountNumber = new QBStringType(true);

			_bankNumber = new QBStringType(true);

			_desc = new QBStringType(true);

			_openBalance = new QBAmountType(true);

			_openBalanceDate = new QBDateType(true);

			_salesTaxCodeRef = new QBBaseRef(true);

			_taxLineID = new QBIntType(true);

			_currencyRef = new QBBaseRef(true);

			_includeRetElementList = new BSTRList(true);
		}

        #region Public Properties

        public IObjectType Type
        {
            get { return _type; }
        }

		/// <summary>
		/// The properties have no setters: callers change a value through the returned wrapper.
		/// After FromXml, a property whose element was missing returns null.
		/// </summary>
		[XmlElement("ListID")]
		public IQBIDType ListID
		{
			get 
			{
				return _listID;
			}
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get 
			{
				return _editSequence;
			}
		}

		[XmlElement("Name")]
		public IQBStringType Name
		{
			get 
			{
				return _name;
			}
		}

		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get 
			{
				return _isActive;
			}
		}

		[XmlElement("ParentRef")]
		public IQBBaseRef ParentRef
		{
			get 
			{
				return _parentRef;
			}
		}

		[XmlElement("AccountType")]
		public IQBENAccountTypeType AccountType
		{
			get 
			{
				return _accountType;
			}
		}

		[XmlElement("AccountNumber")]
		public IQBStringType AccountNumber
		{
			get 
			{
				return _accountNumber;
			}
		}

		[XmlElement("BankNumber")]
		public IQBStringType BankNumber
		{
			get 
			{
				return _bankNumber;
			}
		}

		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get 
			{
				return _desc;
			}
		}

		[XmlElement("OpenBalance")]
		public IQBAmountType OpenBalance
		{
			get 
			{
				return _openBalance;
			}
		}

		[XmlElement("OpenBalanceDate")]
		public IQBDateType OpenBalanceDate
		{
			get 
			{
				return _openBalanceDate;
			}
		}

		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get 
			{
				return _salesTaxCodeRef;
			}
		}

		[XmlElement("TaxLineID")]
		public IQBIntType TaxLineID
		{
			get 
			{
				return _taxLineID;
			}
		}

		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get 
			{
				return _currencyRef;
			}
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get 
			{
				return _includeRetElementList;
			}
		}

        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// Appends one child element per field to parent, in the order the blocks below appear.
        /// Moving a block changes the element order of the output.
        /// </summary>
        internal void ToXml(XmlNode parent)
        { 
			// A field left null by FromXml is skipped. Only the reference fields and the list are
			// guarded.
			if (_listID != null && _listID.IsSet())
			{
				XmlElement xmlListID = parent.OwnerDocument.CreateElement("ListID");
				// The element is appended even when the string form is null. A set field with a
				// null string form therefore still produces an empty element such as <ListID/>.
				string sListIDStringValue = _listID.ToXmlString();
				if (sListIDStringValue != null)
					xmlListID.InnerText = sListIDStringValue;
				parent.AppendChild(xmlListID);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement xmlEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string sEditSequenceStringValue = _editSequence.ToXmlString();
				if (sEditSequenceStringValue != null)
					xmlEditSequence.InnerText = sEditSequenceStringValue;
				parent.AppendChild(xmlEditSequence);
			}

			if (_name != null && _name.IsSet())
			{
				XmlElement xmlName = parent.OwnerDocument.CreateElement("Name");
				string sNameStringValue = _name.ToXmlString();
				if (sNameStringValue != null)
					xmlName.InnerText = sNameStringValue;
				parent.AppendChild(xmlName);
			}

			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement xmlIsActive = parent.OwnerDocument.CreateElement("IsActive");
				string sIsActiveStringValue = _isActive.ToXmlString();
				if (sIsActiveStringValue != null)
					xmlIsActive.InnerText = sIsActiveStringValue;
				parent.AppendChild(xmlIsActive);
			}

			QBBaseRef parentRef;
			// References are not tested with IsSet. The ParentRef element is filled first and kept
			// only if QBBaseRef.ToXml added children, so a reference with nothing in it writes no
			// element at all.
			parentRef = _parentRef;
			if (parentRef != null)
			{
				XmlElement xmlParentRef = parent.OwnerDocument.CreateElement("ParentRef");
				parentRef.ToXml(xmlParentRef);
				if (xmlParentRef.HasChildNodes)
					parent.AppendChild(xmlParentRef);
			}

			// The enum value goes through ToXmlString like the plain fields, so it needs both a
			// non-null wrapper and IsSet to be written.
			if (_accountType != null && _accountType.IsSet())
			{
				XmlElement xmlAccountType = parent.OwnerDocument.CreateElement("AccountType");
				string sAccountTypeStringValue = _accountType.ToXmlString();
				if (sAccountTypeStringValue != null)
					xmlAccountType.InnerText = sAccountTypeStringValue;
				parent.AppendChild(xmlAccountType);
			}

			if (_accountNumber != null && _accountNumber.IsSet())
			{
				XmlElement xmlAccountNumber = parent.OwnerDocument.CreateElement("AccountNumber");
				string sAccountNumberStringValue = _accountNumber.ToXmlString();
				if (sAccountNumberStringValue != null)
					xmlAccountNumber.InnerText = sAccountNumberStringValue;
				parent.AppendChild(xmlAccountNumber);
			}

			if (_bankNumber != null && _bankNumber.IsSet())
			{
				XmlElement xmlBankNumber = parent.OwnerDocument.CreateElement("BankNumber");
				string sBankNumberStringValue = _bankNumber.ToXmlString();
				if (sBankNumberStringValue != null)
					xmlBankNumber.InnerText = sBankNumberStringValue;
				parent.AppendChild(xmlBankNumber);
			}

			if (_desc != null && _desc.IsSet())
			{
				XmlElement xmlDesc = parent.OwnerDocument.CreateElement("Desc");
				string sDescStringValue = _desc.ToXmlString();
				if (sDescStringValue != null)
					xmlDesc.InnerText = sDescStringValue;
				parent.AppendChild(xmlDesc);
			}

			if (_openBalance != null && _openBalance.IsSet())
			{
				XmlElement xmlOpenBalance = parent.OwnerDocument.CreateElement("OpenBalance");
				string sOpenBalanceStringValue = _openBalance.ToXmlString();
				if (sOpenBalanceStringValue != null)
					xmlOpenBalance.InnerText = sOpenBalanceStringValue;
				parent.AppendChild(xmlOpenBalance);
			}

			if (_openBalanceDate != null && _openBalanceDate.IsSet())
			{
				XmlElement xmlOpenBalanceDate = parent.OwnerDocument.CreateElement("OpenBalanceDate");
				string sOpenBalanceDateStringValue = _openBalanceDate.ToXmlString();
				if (sOpenBalanceDateStringValue != null)
					xmlOpenBalanceDate.InnerText = sOpenBalanceDateStringValue;
				parent.AppendChild(xmlOpenBalanceDate);
			}

			QBBaseRef salesTaxCodeRef;
			// Same fill-then-check rule as ParentRef: an empty SalesTaxCodeRef produces no
			// element.
			salesTaxCodeRef = _salesTaxCodeRef;
			if (salesTaxCodeRef != null)
			{
				XmlElement xmlSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(xmlSalesTaxCodeRef);
				if (xmlSalesTaxCodeRef.HasChildNodes)
					parent.AppendChild(xmlSalesTaxCodeRef);
			}

			if (_taxLineID != null && _taxLineID.IsSet())
			{
				XmlElement xmlTaxLineID = parent.OwnerDocument.CreateElement("TaxLineID");
				string sTaxLineIDStringValue = _taxLineID.ToXmlString();
				if (sTaxLineIDStringValue != null)
					xmlTaxLineID.InnerText = sTaxLineIDStringValue;
				parent.AppendChild(xmlTaxLineID);
			}

			QBBaseRef currencyRef;
			currencyRef = _currencyRef;
			// Same fill-then-check rule again, so CurrencyRef appears only when the reference
			// wrote children.
			if (currencyRef != null)
			{
				XmlElement xmlCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
				currencyRef.ToXml(xmlCurrencyRef);
				if (xmlCurrencyRef.HasChildNodes)
					parent.AppendChild(xmlCurrencyRef);
			}

			// Each string in the list becomes its own IncludeRetElement element holding that text,
			// in list order. An empty or null list writes none.
			BSTRList includeRetElementList = _includeRetElementList;
			if (includeRetElementList != null)
			{
				foreach (string value in includeRetElementList)
				{
					XmlElement xmlIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(xmlIncludeRetElement);
					xmlIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString())); 
				}
			}
		}

		/// <summary>
		/// Builds an object with every field null and creates a wrapper only for each element
		/// found. node["X"] returns the first child element with that name, so a repeated element
		/// contributes only its first occurrence.
		/// </summary>
		internal static AccountMod FromXml(XmlNode node)
		{
			AccountMod returnObj = new AccountMod(false);

			XmlNode xmlListID;
			xmlListID = node["ListID"];
			if (xmlListID != null)
			{
				returnObj._listID = new QBIDType(false);
				// The inner text is passed as is; conversion to the field's type is left to
				// SetAsString.
				returnObj._listID.SetAsString(xmlListID.InnerText);
			}

			XmlNode xmlEditSequence;
			xmlEditSequence = node["EditSequence"];
			if (xmlEditSequence != null)
			{
				returnObj._editSequence = new QBStringType(false);
				returnObj._editSequence.SetAsString(xmlEditSequence.InnerText);
			}

			XmlNode xmlName;
			xmlName = node["Name"];
			if (xmlName != null)
			{
				returnObj._name = new QBStringType(false);
				returnObj._name.SetAsString(xmlName.InnerText);
			}

			XmlNode xmlIsActive;
			xmlIsActive = node["IsActive"];
			if (xmlIsActive != null)
			{
				returnObj._isActive = new QBBoolType(false);
				returnObj._isActive.SetAsString(xmlIsActive.InnerText);
			}

			XmlNode xmlParentRef;
			xmlParentRef = node["ParentRef"];
			if (xmlParentRef != null)
			{
				// Reference elements are handed whole to QBBaseRef.FromXml, which reads their
				// children itself.
				returnObj._parentRef = QBBaseRef.FromXml(xmlParentRef);
			}

			XmlNode xmlAccountType;
			xmlAccountType = node["AccountType"];
			if (xmlAccountType != null)
			{
				returnObj._accountType = new QBENAccountTypeType(false);
				returnObj._accountType.SetAsString(xmlAccountType.InnerText);
			}

			XmlNode xmlAccountNumber;
			xmlAccountNumber = node["AccountNumber"];
			if (xmlAccountNumber != null)
			{
				returnObj._accountNumber = new QBStringType(false);
				returnObj._accountNumber.SetAsString(xmlAccountNumber.InnerText);
			}

			XmlNode xmlBankNumber;
			xmlBankNumber = node["BankNumber"];
			if (xmlBankNumber != null)
			{
				returnObj._bankNumber = new QBStringType(false);
				returnObj._bankNumber.SetAsString(xmlBankNumber.InnerText);
			}

			XmlNode xmlDesc;
			xmlDesc = node["Desc"];
			if (xmlDesc != null)
			{
				returnObj._desc = new QBStringType(false);
				returnObj._desc.SetAsString(xmlDesc.InnerText);
			}

			XmlNode xmlOpenBalance;
			xmlOpenBalance = node["OpenBalance"];
			if (xmlOpenBalance != null)
			{
				returnObj._openBalance = new QBAmountType(false);
				returnObj._openBalance.SetAsString(xmlOpenBalance.InnerText);
			}

			XmlNode xmlOpenBalanceDate;
			xmlOpenBalanceDate = node["OpenBalanceDate"];
			if (xmlOpenBalanceDate != null)
			{
				returnObj._openBalanceDate = new QBDateType(false);
				returnObj._openBalanceDate.SetAsString(xmlOpenBalanceDate.InnerText);
			}

			XmlNode xmlSalesTaxCodeRef;
			xmlSalesTaxCodeRef = node["SalesTaxCodeRef"];
			if (xmlSalesTaxCodeRef != null)
			{
				returnObj._salesTaxCodeRef = QBBaseRef.FromXml(xmlSalesTaxCodeRef);
			}

			XmlNode xmlTaxLineID;
			xmlTaxLineID = node["TaxLineID"];
			if (xmlTaxLineID != null)
			{
				returnObj._taxLineID = new QBIntType(false);
				returnObj._taxLineID.SetAsString(xmlTaxLineID.InnerText);
			}

			XmlNode xmlCurrencyRef;
			xmlCurrencyRef = node["CurrencyRef"];
			if (xmlCurrencyRef != null)
			{
				returnObj._currencyRef = QBBaseRef.FromXml(xmlCurrencyRef);
			}

			XmlNodeList xmlIncludeRetElementList;
			// A bare name in SelectNodes matches direct IncludeRetElement children in document
			// order. With no matches the list stays null rather than empty, and ToXml then writes
			// nothing for it.
			xmlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
			if (xmlIncludeRetElementList != null && xmlIncludeRetElementList.Count > 0)
			{
				returnObj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode xml in xmlIncludeRetElementList)
				{
					returnObj._includeRetElementList.Add(xml.InnerText);
				}
			}

            // Any mix of fields may be null here, so code that reads the properties of a parsed
            // object must allow for null.
            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountMod

} // QbfcNet.QbfcNet13
