/*
 * Holds one account record as typed value wrappers and converts it to and from XML. FromXml builds
 * an instance with the false constructor flag, so every field starts null and gets a wrapper only
 * when its child element is found. ToXml walks the fields in a fixed order and writes simple
 * values that exist and report IsSet, references and nested info only when they produced child
 * content, and one element per DataExtRet list item. The true flag instead pre-creates every
 * wrapper, the list included. The read-only properties hand back the backing fields, so absent
 * elements surface as null.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <inheritdoc cref="IAccountRet"/>
    public class AccountRet : IAccountRet
    {
        /// <inheritdoc />
        [XmlElement("ListID")]
        public IQBIDType ListID => _listID;
        /// <inheritdoc />
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated => _timeCreated;
        /// <inheritdoc />
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified => _timeModified;
        /// <inheritdoc />
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence => _editSequence;
        /// <inheritdoc />
        [XmlElement("Name")]
        public IQBStringType Name => _name;
        /// <inheritdoc />
        [XmlElement("FullName")]
        public IQBStringType FullName => _fullName;
        /// <inheritdoc />
        [XmlElement("IsActive")]
        public IQBBoolType IsActive => _isActive;
        /// <inheritdoc />
        [XmlElement("ParentRef")]
        public IQBBaseRef ParentRef => _parentRef;
        /// <inheritdoc />
        [XmlElement("Sublevel")]
        public IQBIntType Sublevel => _sublevel;
        /// <inheritdoc />
        [XmlElement("AccountType")]
        public IQBENAccountTypeType AccountType => _accountType;
        /// <inheritdoc />
        [XmlElement("DetailAccountType")]
        public IQBENDetailAccountTypeType DetailAccountType => _detailAccountType;
        /// <inheritdoc />
        [XmlElement("SpecialAccountType")]
        public IQBENSpecialAccountTypeType SpecialAccountType => _specialAccountType;
        /// <inheritdoc />
        [XmlElement("IsTaxAccount")]
        public IQBBoolType IsTaxAccount => _isTaxAccount;
        /// <inheritdoc />
        [XmlElement("AccountNumber")]
        public IQBStringType AccountNumber => _accountNumber;
        /// <inheritdoc />
        [XmlElement("BankNumber")]
        public IQBStringType BankNumber => _bankNumber;
        /// <inheritdoc />
        [XmlElement("LastCheckNumber")]
        public IQBStringType LastCheckNumber => _lastCheckNumber;
        /// <inheritdoc />
        [XmlElement("Desc")]
        public IQBStringType Desc => _desc;
        /// <inheritdoc />
        [XmlElement("Balance")]
        public IQBAmountType Balance => _balance;
        /// <inheritdoc />
        [XmlElement("TotalBalance")]
        public IQBAmountType TotalBalance => _totalBalance;
        /// <inheritdoc />
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef => _salesTaxCodeRef;
        /// <inheritdoc />
        [XmlElement("TaxLineInfoRet")]
        public ITaxLineInfoRet TaxLineInfoRet => _taxLineInfoRet;
        /// <inheritdoc />
        [XmlElement("CashFlowClassification")]
        public IQBENCashFlowClassificationType CashFlowClassification => _cashFlowClassification;
        /// <inheritdoc />
        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef => _currencyRef;
        /// <inheritdoc />
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList => _dataExtRetList;

        /// <inheritdoc />
        public IObjectType Type => _type;

        /// <summary>
        /// Backing fields, one per property; a null field means the element was absent on read or
        /// the instance was built with the false flag, and the getters pass that null through
        /// unchanged.
        /// </summary>
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBStringType _fullName;
        private QBBoolType _isActive;
        private QBBaseRef _parentRef;
        private QBIntType _sublevel;
        private QBENAccountTypeType _accountType;
        private QBENDetailAccountTypeType _detailAccountType;
        private QBENSpecialAccountTypeType _specialAccountType;
        private QBBoolType _isTaxAccount;
        private QBStringType _accountNumber;
        private QBStringType _bankNumber;
        private QBStringType _lastCheckNumber;
        private QBStringType _desc;
        private QBAmountType _balance;
        private QBAmountType _totalBalance;
        private QBBaseRef _salesTaxCodeRef;
        private TaxLineInfoRet _taxLineInfoRet;
        private QBENCashFlowClassificationType _cashFlowClassification;
        private QBBaseRef _currencyRef;
        private DataExtRetList _dataExtRetList;
        /// <summary>
        /// Type descriptor created per instance, pointing at this class.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(AccountRet));

        /// <summary>
        /// With init true every value wrapper, the three references, the nested TaxLineInfoRet and
        /// the DataExtRet list are created empty; with false they all stay null.
        /// </summary>
        internal AccountRet(bool init)
        {
            // Returning early is what lets FromXml create only the fields whose elements appear.
            if (!init)
                return;

            _listID = new QBIDType(init);
            _timeCreated = new QBDateTimeType(init);
            _timeModified = new QBDateTimeType(init);
            _editSequence = new QBStringType(init);
            _name = new QBStringType(init);
            _fullName = new QBStringType(init);
            _isActive = new QBBoolType(init);
            // ParentRef, SalesTaxCodeRef and CurrencyRef are separate QBBaseRef instances, so
            // filling one does not touch the others.
            _parentRef = new QBBaseRef(init);
            _sublevel = new QBIntType(init);
            _accountType = new QBENAccountTypeType(init);
            _detailAccountType = new QBENDetailAccountTypeType(init);
            _specialAccountType = new QBENSpecialAccountTypeType(init);
            _isTaxAccount = new QBBoolType(init);
            _accountNumber = new QBStringType(init);
            _bankNumber = new QBStringType(init);
            _lastCheckNumber = new QBStringType(init);
            _desc = new QBStringType(init);
            _balance = new QBAmountType(init);
            _totalBalance = new QBAmountType(init);
            _salesTaxCodeRef = new QBBaseRef(init);
            _taxLineInfoRet = new TaxLineInfoRet(init);
            _cashFlowClassification = new QBENCashFlowClassificationType(init);
            _currencyRef = new QBBaseRef(init);
            // The list is pre-created only on this path; FromXml leaves it null unless DataExtRet
            // children exist.
            _dataExtRetList = new DataExtRetList(init);
        }

        /// <summary>
        /// Appends this account's elements to parent in fixed field order. parent must belong to a
        /// document, because OwnerDocument is null for an XmlDocument itself and CreateElement
        /// would then fail. Simple values need a non-null wrapper that reports IsSet; references
        /// and TaxLineInfoRet are kept only if their own ToXml added child nodes; the list adds one
        /// DataExtRet element per item.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // output object
            if (_listID != null && _listID.IsSet())
            {
                // ListID comes first in the output; with only Name and Balance set, the result is
                // a Name element followed by a Balance element and nothing else.
                var node = parent.OwnerDocument.CreateElement("ListID");
                var val = _listID.ToXmlString();
                // A null string still yields an empty element, since the append below does not
                // depend on val.
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("TimeCreated");
                var val = _timeCreated.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_timeModified != null && _timeModified.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("TimeModified");
                var val = _timeModified.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_editSequence != null && _editSequence.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("EditSequence");
                var val = _editSequence.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_name != null && _name.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("Name");
                var val = _name.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_fullName != null && _fullName.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("FullName");
                var val = _fullName.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isActive != null && _isActive.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsActive");
                var val = _isActive.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
                        if (_parentRef != null)
            {
				// The ParentRef element is built detached and filled by the reference's own ToXml;
				// it is attached only if that call added children, so a reference that writes
				// nothing leaves no empty ParentRef behind.
				var node = parent.OwnerDocument.CreateElement("ParentRef");
				_parentRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
            }

            // output object
            if (_sublevel != null && _sublevel.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("Sublevel");
                var val = _sublevel.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_accountType != null && _accountType.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("AccountType");
                var val = _accountType.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_detailAccountType != null && _detailAccountType.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("DetailAccountType");
                var val = _detailAccountType.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_specialAccountType != null && _specialAccountType.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("SpecialAccountType");
                var val = _specialAccountType.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isTaxAccount != null && _isTaxAccount.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsTaxAccount");
                var val = _isTaxAccount.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_accountNumber != null && _accountNumber.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("AccountNumber");
                var val = _accountNumber.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_bankNumber != null && _bankNumber.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("BankNumber");
                var val = _bankNumber.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_lastCheckNumber != null && _lastCheckNumber.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("LastCheckNumber");
                var val = _lastCheckNumber.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_desc != null && _desc.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("Desc");
                var val = _desc.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_balance != null && _balance.IsSet())
            {
                // Balance and TotalBalance are separate amount wrappers, each written only when
                // itself set, so one can appear without the other.
                var node = parent.OwnerDocument.CreateElement("Balance");
                var val = _balance.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_totalBalance != null && _totalBalance.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("TotalBalance");
                var val = _totalBalance.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
                        if (_salesTaxCodeRef != null)
            {
				// SalesTaxCodeRef follows the same build, fill, then attach-if-filled pattern as
				// ParentRef.
				var node = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
            }

            // output object
                        if (_taxLineInfoRet != null)
            {
				// TaxLineInfoRet writes its own children into this node; an instance with nothing
				// to write adds no TaxLineInfoRet element.
				var node = parent.OwnerDocument.CreateElement("TaxLineInfoRet");
				_taxLineInfoRet.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
            }

            // output object
            if (_cashFlowClassification != null && _cashFlowClassification.IsSet())
            {
                // CashFlowClassification sits between TaxLineInfoRet and CurrencyRef in the
                // output, matching the field order.
                var node = parent.OwnerDocument.CreateElement("CashFlowClassification");
                var val = _cashFlowClassification.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
                        if (_currencyRef != null)
            {
				// CurrencyRef is the last single element; only the DataExtRet items follow it.
				var node = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
            }

            // output list
            if (_dataExtRetList != null)
            {
                // foreach casts each item to DataExtRet, so the list must hold only DataExtRet
                // instances or the cast throws; an empty list writes nothing.
                foreach (DataExtRet obj in _dataExtRetList)
                {
                    var node = parent.OwnerDocument.CreateElement("DataExtRet");
                    // Unlike the references, each node is attached before being filled, so an item
                    // that writes no children still leaves an empty DataExtRet element; three
                    // items give three consecutive DataExtRet elements.
                    parent.AppendChild(node);
                    obj.ToXml(node);
                }
            }
        }

		/// <summary>
		/// Reads an account element into a new instance. Each child is looked up by name, so input
		/// order does not matter and unknown children are ignored; simple values are passed as text
		/// to SetAsString, while references, tax line info and extension items are handed to their
		/// own FromXml.
		/// </summary>
		static internal AccountRet FromXml(XmlNode node)
        {
            // The false flag leaves every field null, so only elements found below get a wrapper.
            var obj = new AccountRet(false);

            // The indexer returns the first child element with this name or null; a repeated
            // ListID after the first is ignored.
            var xmlNode1 = node["ListID"];
            if(xmlNode1 is XmlNode xn1)
            {
                obj._listID = new QBIDType(false);
                // InnerText joins all descendant text, so an empty ListID element passes an empty
                // string rather than leaving the field null.
                obj._listID.SetAsString(xn1.InnerText);
            }

            var xmlNode2 = node["TimeCreated"];
            if(xmlNode2 is XmlNode xn2)
            {
                obj._timeCreated = new QBDateTimeType(false);
                obj._timeCreated.SetAsString(xn2.InnerText);
            }

            var xmlNode3 = node["TimeModified"];
            if(xmlNode3 is XmlNode xn3)
            {
                obj._timeModified = new QBDateTimeType(false);
                obj._timeModified.SetAsString(xn3.InnerText);
            }

            var xmlNode4 = node["EditSequence"];
            if(xmlNode4 is XmlNode xn4)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(xn4.InnerText);
            }

            var xmlNode5 = node["Name"];
            if(xmlNode5 is XmlNode xn5)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(xn5.InnerText);
            }

            var xmlNode6 = node["FullName"];
            if(xmlNode6 is XmlNode xn6)
            {
                obj._fullName = new QBStringType(false);
                obj._fullName.SetAsString(xn6.InnerText);
            }

            var xmlNode7 = node["IsActive"];
            if(xmlNode7 is XmlNode xn7)
            {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(xn7.InnerText);
            }

            var xmlNode8 = node["ParentRef"];
            if(xmlNode8 is XmlNode xn8)
            {
                // The reference is built by QBBaseRef.FromXml from the whole element, not from its
                // text.
                obj._parentRef = QBBaseRef.FromXml(xn8);
            }

            var xmlNode9 = node["Sublevel"];
            if(xmlNode9 is XmlNode xn9)
            {
                obj._sublevel = new QBIntType(false);
                obj._sublevel.SetAsString(xn9.InnerText);
            }

            var xmlNode10 = node["AccountType"];
            if(xmlNode10 is XmlNode xn10)
            {
                obj._accountType = new QBENAccountTypeType(false);
                // The enum wrappers receive the raw element text; what an unrecognised value does
                // is up to SetAsString.
                obj._accountType.SetAsString(xn10.InnerText);
            }

            var xmlNode11 = node["DetailAccountType"];
            if(xmlNode11 is XmlNode xn11)
            {
                obj._detailAccountType = new QBENDetailAccountTypeType(false);
                obj._detailAccountType.SetAsString(xn11.InnerText);
            }

            var xmlNode12 = node["SpecialAccountType"];
            if(xmlNode12 is XmlNode xn12)
            {
                obj._specialAccountType = new QBENSpecialAccountTypeType(false);
                obj._specialAccountType.SetAsString(xn12.InnerText);
            }

            var xmlNode13 = node["IsTaxAccount"];
            if(xmlNode13 is XmlNode xn13)
            {
                obj._isTaxAccount = new QBBoolType(false);
                obj._isTaxAccount.SetAsString(xn13.InnerText);
            }

            var xmlNode14 = node["AccountNumber"];
            if(xmlNode14 is XmlNode xn14)
            {
                obj._accountNumber = new QBStringType(false);
                obj._accountNumber.SetAsString(xn14.InnerText);
            }

            var xmlNode15 = node["BankNumber"];
            if(xmlNode15 is XmlNode xn15)
            {
                obj._bankNumber = new QBStringType(false);
                obj._bankNumber.SetAsString(xn15.InnerText);
            }

            var xmlNode16 = node["LastCheckNumber"];
            if(xmlNode16 is XmlNode xn16)
            {
                obj._lastCheckNumber = new QBStringType(false);
                obj._lastCheckNumber.SetAsString(xn16.InnerText);
            }

            var xmlNode17 = node["Desc"];
            if(xmlNode17 is XmlNode xn17)
            {
                obj._desc = new QBStringType(false);
                obj._desc.SetAsString(xn17.InnerText);
            }

            var xmlNode18 = node["Balance"];
            if(xmlNode18 is XmlNode xn18)
            {
                obj._balance = new QBAmountType(false);
                obj._balance.SetAsString(xn18.InnerText);
            }

            var xmlNode19 = node["TotalBalance"];
            if(xmlNode19 is XmlNode xn19)
            {
                obj._totalBalance = new QBAmountType(false);
                obj._totalBalance.SetAsString(xn19.InnerText);
            }

            var xmlNode20 = node["SalesTaxCodeRef"];
            if(xmlNode20 is XmlNode xn20)
            {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(xn20);
            }

            var xmlNode21 = node["TaxLineInfoRet"];
            if(xmlNode21 is XmlNode xn21)
            {
                // The namespace prefix is needed because inside this class the bare name
                // TaxLineInfoRet resolves to the property of that name, whose type is the
                // interface, not to the class with the static FromXml.
                obj._taxLineInfoRet = Ability.QbfcNet.QbfcNet13.TaxLineInfoRet.FromXml(xn21);
            }

            var xmlNode22 = node["CashFlowClassification"];
            if(xmlNode22 is XmlNode xn22)
            {
                obj._cashFlowClassification = new QBENCashFlowClassificationType(false);
                obj._cashFlowClassification.SetAsString(xn22.InnerText);
            }

            var xmlNode23 = node["CurrencyRef"];
            if(xmlNode23 is XmlNode xn23)
            {
                obj._currencyRef = QBBaseRef.FromXml(xn23);
            }

            // list
            var xmlNodes24 = node.SelectNodes("DataExtRet");
            // SelectNodes with this relative name matches every direct DataExtRet child in
            // document order, unlike the indexer used above; with none the list stays null, and
            // the DataExtRetList property then returns null rather than an empty list.
            if (xmlNodes24 is XmlNodeList xnl24 && xnl24.Count > 0)
            {
                obj._dataExtRetList = new DataExtRetList(false);
                // Each matching element becomes one item; two DataExtRet children leave the list
                // with Count 2.
                foreach (XmlNode xn24 in xnl24)
                    obj._dataExtRetList.Add(DataExtRet.FromXml(xn24));
            }

            // Fields whose elements were missing remain null, and ToXml skips them on output.
            return obj;
        }
	}
}
