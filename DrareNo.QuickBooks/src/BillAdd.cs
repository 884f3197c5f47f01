/*
 * Builds an in-memory object graph for a bill being added, shaped by the Interop.QBFC13 request
 * interfaces, so code written against those interfaces can fill it in. BillAdd owns one child
 * object per field, created when it is constructed; callers reach a child through its get-only
 * property and call SetValue on it. Each value class keeps one private field that SetValue writes
 * and GetValue reads back. Line collections grow through Append, which creates a line, stores it
 * in a private list, raises Count and hands the line back for the caller to fill.
 */
using System;
using System.Collections.Generic;
using Interop.QBFC13;
namespace DrareNo.QuickBooks
{
    /// <summary>
    /// Every get-only child here is created with the bill, so a new BillAdd can be filled at once
    /// without assigning any property.
    /// </summary>
    class BillAdd : IBillAdd
    {
        IObjectType _type;
        IObjectType _type1;

        /// <summary>
        /// IQBBase and IBillAdd each declare a Type property, so each gets its own explicit
        /// implementation; which getter runs depends on the interface the caller goes through.
        /// </summary>
        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        IObjectType IBillAdd.Type
        {
            get { return _type1; }
        }

        /// <summary>
        /// Get-only and created with the object, so each BillAdd has its own reference; callers
        /// fill it through ListID or FullName rather than replacing it.
        /// </summary>
        public IQBBaseRef VendorRef { get; } = new QBBaseRef();

        public IAddress VendorAddress { get; } = new Address();

        public IQBBaseRef APAccountRef { get; } = new QBBaseRef();

        public IQBDateType TxnDate { get; } = new QBDateType();

        public IQBDateType DueDate { get; } = new QBDateType();

        public IQBStringType RefNumber { get; } = new QBStringType();

        public IQBBaseRef TermsRef { get; } = new QBBaseRef();

        public IQBStringType Memo { get; } = new QBStringType();

        public IQBBoolType IsTaxIncluded { get; } = new QBBoolType();

        public IQBBaseRef SalesTaxCodeRef { get; } = new QBBaseRef();

        public IQBFloatType ExchangeRate { get; } = new QBFloatType();

        public IQBGUIDType ExternalGUID { get; } = new QBGUIDType();

        /// <summary>
        /// Starts empty; entries are added one at a time with Add, and Count rises with each call.
        /// </summary>
        public IBSTRList LinkToTxnIDList { get; } = new BSTRList();

        /// <summary>
        /// Lines are added by calling Append on this list and then filling the line it returns.
        /// </summary>
        public IExpenseLineAddList ExpenseLineAddList { get; } = new ExpenseLineAddList();

        public IORItemLineAddList ORItemLineAddList { get; } = new ORItemLineAddList();

        public IBSTRList IncludeRetElementList { get; } = new BSTRList();

        public IQBStringType defMacro { get; } = new QBStringType();
    }

    class ExpenseLineAddList : IExpenseLineAddList
    {
        IObjectType _type;
        IObjectType _type1;

        public IExpenseLineAdd GetAt(int index)
        {
            return null;
        }

        /// <summary>
        /// Creates the line, records it in _value and raises Count in the same call, so Count
        /// matches the number of appended lines. The object returned is the same one stored, so
        /// fields set on it afterwards are the ones the list holds. Example: two Append calls leave
        /// two entries in _value and Count at 2.
        /// </summary>
        public IExpenseLineAdd Append()
        {
            var e = new ExpendLineAdd();
            _value.Add(e);
            Count++;
            return e;
        }

        IObjectType IExpenseLineAddList.Type
        {
            get { return _type1; }
        }

        /// <summary>
        /// Kept equal to the number of stored lines only by Append; assigning it directly does not
        /// add or remove any line.
        /// </summary>
        public int Count { get; set; }
        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        List<IExpenseLineAdd> _value = new List<IExpenseLineAdd>();
    }

    /// <summary>
    /// One expense line. Its reference and value fields are created with the line, so a freshly
    /// appended line can be filled straight away.
    /// </summary>
    class ExpendLineAdd : IExpenseLineAdd
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Unlike the get-only fields, BillableStatus and DataExtList are settable and start as
        /// null, so reading either before assigning it gives null.
        /// </summary>
        public IQBENBillableStatusType BillableStatus { get; set; }

        public IQBBaseRef AccountRef { get; } = new QBBaseRef();

        public IQBAmountType Amount { get; } = new QBAmountType();

        public IQBAmountType TaxAmount { get; } = new QBAmountType();

        public IQBStringType Memo { get; } = new QBStringType();

        public IQBBaseRef CustomerRef { get; } = new QBBaseRef();

        public IQBBaseRef ClassRef { get; } = new QBBaseRef();

        public IQBBaseRef SalesTaxCodeRef { get; } = new QBBaseRef();

        public IQBBaseRef SalesRepRef { get; } = new QBBaseRef();

        public IDataExtList DataExtList { get; set; }

        IObjectType IExpenseLineAdd.Type
        {
            get { return _type1; }
        }

        public IQBStringType defMacro { get; } = new QBStringType();
    }

    class ORItemLineAddList : IORItemLineAddList
    {
        IObjectType _type;
        IObjectType _type1;

        public IORItemLineAdd GetAt(int index)
        {
            return null;
        }

        /// <summary>
        /// Same pattern as the expense list: create, store, raise Count, return the stored object
        /// for the caller to fill.
        /// </summary>
        public IORItemLineAdd Append()
        {
            var e = new ORItemLineAdd();
            _value.Add(e);
            Count++;
            return e;
        }

        IObjectType IORItemLineAddList.Type
        {
            get { return _type1; }
        }

        public int Count { get; set; }
        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        List<ORItemLineAdd> _value = new List<ORItemLineAdd>();
    }

    /// <summary>
    /// Holds both an item line and an item-group line, each built up front.
    /// </summary>
    class ORItemLineAdd : IORItemLineAdd
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Nothing in this class links ortype to either sub-object. Append does not set it, so it
        /// holds the enum's default until the caller assigns it.
        /// </summary>
        public ENORItemLineAdd ortype { get; set; }

        public IItemLineAdd ItemLineAdd { get; } = new ItemLineAdd();

        public IItemGroupLineAdd ItemGroupLineAdd { get; } = new ItemGroupLineAdd();

        IObjectType IORItemLineAdd.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// One item line. Every field except BillableStatus and DataExtList is created with the line;
    /// those two stay null until assigned.
    /// </summary>
    class ItemLineAdd : IItemLineAdd
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        public IQBBaseRef ItemRef { get; } = new QBBaseRef();

        public IQBBaseRef InventorySiteRef { get; } = new QBBaseRef();

        public IQBBaseRef InventorySiteLocationRef { get; } = new QBBaseRef();

        public IORSerialLotNumber ORSerialLotNumber { get; } = new ORSerialLotNumber();

        public IQBStringType Desc { get; } = new QBStringType();

        /// <summary>
        /// The concrete class is QBQuantType while the interface is IQBQuanType; it stores a double
        /// like the amount and price holders.
        /// </summary>
        public IQBQuanType Quantity { get; } = new QBQuantType();

        public IQBStringType UnitOfMeasure { get; } = new QBStringType();

        public IQBPriceType Cost { get; } = new QBPriceType();

        public IQBAmountType Amount { get; } = new QBAmountType();

        public IQBAmountType TaxAmount { get; } = new QBAmountType();

        public IQBBaseRef CustomerRef { get; } = new QBBaseRef();

        public IQBBaseRef ClassRef { get; } = new QBBaseRef();

        public IQBBaseRef SalesTaxCodeRef { get; } = new QBBaseRef();

        public IQBBaseRef OverrideItemAccountRef { get; } = new QBBaseRef();

        /// <summary>
        /// A single LinkToTxn per line, with its own TxnID and TxnLineID holders.
        /// </summary>
        public ILinkToTxn LinkToTxn { get; } = new LinkToTxn();

        public IQBBaseRef SalesRepRef { get; } = new QBBaseRef();

        public IQBENBillableStatusType BillableStatus { get; set; }

        public IDataExtList DataExtList { get; set; }

        IObjectType IItemLineAdd.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// Group line with the same get-only pattern; DataExtList stays null until assigned.
    /// </summary>
    class ItemGroupLineAdd : IItemGroupLineAdd
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        public IQBBaseRef ItemGroupRef { get; } = new QBBaseRef();

        public IQBStringType Desc { get; } = new QBStringType();

        public IQBQuanType Quantity { get; } = new QBQuantType();

        public IQBStringType UnitOfMeasure { get; } = new QBStringType();

        public IQBBaseRef InventorySiteRef { get; } = new QBBaseRef();

        public IQBBaseRef InventorySiteLocationRef { get; } = new QBBaseRef();

        public IDataExtList DataExtList { get; set; }

        IObjectType IItemGroupLineAdd.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// Reference wrapper pairing a ListID and a FullName, each a separate value object, so setting
    /// one leaves the other untouched.
    /// </summary>
    class QBBaseRef : IQBBaseRef
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        public IQBIDType ListID { get; } = new QBIDType();

        public IQBStringType FullName { get; } = new QBStringType();

        IObjectType IQBBaseRef.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// Wraps one string ID. IsSet, IsEmpty, Unset and SetEmpty appear under both IQBIDType and
    /// IBasicPropertyType because both interfaces declare them, so each pair is implemented
    /// separately.
    /// </summary>
    class QBIDType : IQBIDType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBIDType.IsEmpty() => false;
        void IQBIDType.Unset() { }
        void IQBIDType.SetEmpty() { }
        /// <summary>
        /// Null until SetValue runs. SetValue replaces it and GetValue returns it unchanged, so a
        /// null passed in comes back as null and a second SetValue overwrites the first.
        /// </summary>
        string _value;

        public void SetValue(string val)
        {
            _value = val;
        }

        public string GetValue()
        {
            return _value;
        }

        public void SetValueUseMacro(string val)
        {
        }

        public string GetValueUseMacro()
        {
            return null;
        }

        public bool IsSetUseMacro()
        {
            return false;
        }

        bool IQBIDType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    /// <summary>
    /// String holder used for most text fields such as Memo, RefNumber, Desc and the address lines;
    /// it stores values the same way QBIDType does.
    /// </summary>
    class QBStringType : IQBStringType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBStringType.IsEmpty() => false;
        void IQBStringType.Unset() { }
        void IQBStringType.SetEmpty() { }
        string _value;

        public void SetValue(string val)
        {
            _value = val;
        }

        public string GetValue()
        {
            return _value;
        }

        public string GetMaxLength()
        {
            return null;
        }

        public string GetMaxLengthByEdition(ENQuickBooksEdition qbEdition)
        {
            return null;
        }

        bool IQBStringType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBDateType : IQBDateType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBDateType.IsEmpty() => false;
        void IQBDateType.Unset() { }
        void IQBDateType.SetEmpty() { }
        /// <summary>
        /// DateTime is a value type, so before SetValue, GetValue returns default(DateTime), which
        /// is DateTime.MinValue.
        /// </summary>
        DateTime _value;

        public void SetValue(DateTime val)
        {
            _value = val;
        }

        public DateTime GetValue()
        {
            return _value;
        }

        bool IQBDateType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBBoolType : IQBBoolType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBBoolType.IsEmpty() => false;
        void IQBBoolType.Unset() { }
        void IQBBoolType.SetEmpty() { }
        /// <summary>
        /// Before SetValue, GetValue returns false, the default for bool.
        /// </summary>
        bool _value;

        public void SetValue(bool val)
        {
            _value = val;
        }

        public bool GetValue()
        {
            return _value;
        }
        bool IQBBoolType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    /// <summary>
    /// The GUID is held as a plain string; SetValue stores the text without parsing it, so GetValue
    /// returns exactly what was given.
    /// </summary>
    class QBGUIDType : IQBGUIDType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBGUIDType.IsEmpty() => false;
        void IQBGUIDType.Unset() { }
        void IQBGUIDType.SetEmpty() { }
        string _value;

        public void SetValue(string val)
        {
            _value = val;
        }

        public string GetValue()
        {
            return _value;
        }

        bool IQBGUIDType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBFloatType : IQBFloatType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBFloatType.IsEmpty() => false;
        void IQBFloatType.Unset() { }
        void IQBFloatType.SetEmpty() { }
        /// <summary>
        /// Held as float, so only about seven significant digits survive; it reads 0 before
        /// SetValue.
        /// </summary>
        float _value;

        public void SetValue(float val)
        {
            _value = val;
        }

        public float GetValue()
        {
            return _value;
        }

        public void SetAsString(string val)
        {
        }

        public string GetAsString()
        {
            return null;
        }

        bool IQBFloatType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBAmountType : IQBAmountType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBAmountType.IsEmpty() => false;
        void IQBAmountType.Unset() { }
        void IQBAmountType.SetEmpty() { }
        /// <summary>
        /// Held as double and 0 until set; for example SetValue(12.5) followed by GetValue() gives
        /// 12.5.
        /// </summary>
        double _value;

        public void SetValue(double val)
        {
            _value = val;
        }

        public double GetValue()
        {
            return _value;
        }

        public void SetAsString(string val)
        {
        }

        public string GetAsString()
        {
            return null;
        }

        public string GetMinValue()
        {
            return null;
        }

        public string GetMaxValue()
        {
            return null;
        }

        bool IQBAmountType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBQuantType : IQBQuanType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBQuanType.IsEmpty() => false;
        void IQBQuanType.Unset() { }
        void IQBQuanType.SetEmpty() { }
        /// <summary>
        /// Same storage as the amount holder: a double that reads 0 until SetValue runs.
        /// </summary>
        double _value;

        public void SetValue(double val)
        {
            _value = val;
        }

        public double GetValue()
        {
            return _value;
        }

        public void SetAsString(string val)
        {
        }

        public string GetAsString()
        {
            return null;
        }

        public string GetMinValue()
        {
            return null;
        }

        public string GetMaxValue()
        {
            return null;
        }

        bool IQBQuanType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    class QBPriceType : IQBPriceType
    {
        bool IBasicPropertyType.IsSet() => false;
        bool IQBPriceType.IsEmpty() => false;
        void IQBPriceType.Unset() { }
        void IQBPriceType.SetEmpty() { }
        /// <summary>
        /// Price is stored as a double too, with the same 0 default before SetValue.
        /// </summary>
        double _value;

        public void SetValue(double val)
        {
            _value = val;
        }

        public double GetValue()
        {
            return _value;
        }

        public void SetAsString(string val)
        {
        }

        public string GetAsString()
        {
            return null;
        }

        public string GetMinValue()
        {
            return null;
        }

        public string GetMaxValue()
        {
            return null;
        }

        bool IQBPriceType.IsSet()
        {
            return false;
        }

        bool IBasicPropertyType.IsEmpty() => false;
        void IBasicPropertyType.Unset() { }
        void IBasicPropertyType.SetEmpty() { }
    }

    /// <summary>
    /// Both SerialNumber and LotNumber are created with the object; ortype is a plain settable
    /// value with no link to which one is filled.
    /// </summary>
    class ORSerialLotNumber : IORSerialLotNumber
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Holds the enum's default until assigned, since nothing here sets it.
        /// </summary>
        public ENORSerialLotNumber ortype { get; set; }

        public IQBStringType SerialNumber { get; } = new QBStringType();

        public IQBStringType LotNumber { get; } = new QBStringType();

        IObjectType IORSerialLotNumber.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// String list backed by a List&lt;string&gt;; BillAdd uses it for LinkToTxnIDList and
    /// IncludeRetElementList.
    /// </summary>
    class BSTRList : IBSTRList
    {
        IObjectType _type;
        IObjectType _type1;

        /// <summary>
        /// Appends in call order and keeps duplicates; Count goes up by one each call, so Add("a")
        /// twice stores two entries and leaves Count at 2.
        /// </summary>
        public void Add(string addValue)
        {
            _value.Add(addValue);
            Count++;
        }

        public string GetAt(int index)
        {
            return null;
        }

        public string GetMaxLength()
        {
            return null;
        }
        public string GetMaxLengthByEdition(ENQuickBooksEdition qbEdition)
        {
            return null;
        }

        IObjectType IBSTRList.Type
        {
            get { return _type1; }
        }

        /// <summary>
        /// Like the line lists, kept equal to the stored entry count only through Add; assigning it
        /// does not change _value.
        /// </summary>
        public int Count { get; set; }
        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        List<string> _value = new List<string>();
    }

    /// <summary>
    /// Pairs a transaction ID and a line ID, each its own QBIDType, so either can be set without
    /// the other.
    /// </summary>
    class LinkToTxn : ILinkToTxn
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        public IQBIDType TxnID { get; } = new QBIDType();

        public IQBIDType TxnLineID { get; } = new QBIDType();

        IObjectType ILinkToTxn.Type
        {
            get { return _type1; }
        }
    }

    /// <summary>
    /// Address with five free-form lines plus city, state, postal code, country and note, each its
    /// own string holder created with the address.
    /// </summary>
    class Address : IAddress
    {
        IObjectType _type;
        IObjectType _type1;

        IObjectType IQBBase.Type
        {
            get { return _type; }
        }

        public IQBStringType Addr1 { get; } = new QBStringType();

        public IQBStringType Addr2 { get; } = new QBStringType();

        public IQBStringType Addr3 { get; } = new QBStringType();

        public IQBStringType Addr4 { get; } = new QBStringType();

        public IQBStringType Addr5 { get; } = new QBStringType();

        public IQBStringType City { get; } = new QBStringType();

        public IQBStringType State { get; } = new QBStringType();

        public IQBStringType PostalCode { get; } = new QBStringType();

        public IQBStringType Country { get; } = new QBStringType();

        public IQBStringType Note { get; } = new QBStringType();

        IObjectType IAddress.Type
        {
            get { return _type1; }
        }
    }
}
