/*
 * Maps billing-rate and bill-payment-by-check records between in-memory objects and XmlNode trees.
 * Each record class holds one typed wrapper per child element, and a constructor flag decides
 * whether all wrappers are created up front or left null. ToXml walks the fields in a fixed order
 * and appends an element for each one that holds data. The static FromXml reads the matching child
 * elements of a node and creates wrappers only for the elements it finds. The list classes add
 * Append, which creates a fully initialised item and stores it in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{

	/// <summary>
	/// A billing-rate entry for one item: an item reference plus a choice group whose elements sit
	/// beside ItemRef in the same parent node, with no wrapper element of their own.
	/// </summary>
	public class BillingRatePerItem : IBillingRatePerItem, IQBBase
    {
		private QBBaseRef _itemRef;

		private ORBillingRateItem _orbillingRateItem;

		/// <summary>
		/// Set by the field initialiser, so it has a value even when the constructor returns early.
		/// </summary>
		private ObjectType _type=new ObjectType(typeof(BillingRatePerItem));

		/// <summary>
		/// With init true every child wrapper is created empty, so callers can write through the
		/// getters straight away. With init false the fields stay null, which is how FromXml leaves
		/// out elements the XML did not contain.
		/// </summary>
		internal BillingRatePerItem(bool init) : base()
        {

			// Returning here leaves every child field null; only _type is set.
			if(!init) return;
			_itemRef=new QBBaseRef(true);
			_orbillingRateItem=new ORBillingRateItem(true);
}
		/// <summary>
		/// Each instance has its own ObjectType for this class.
		/// </summary>
		public IObjectType Type {get{ return _type; }}

		/// <summary>
		/// Getter only: callers change the entry by mutating the returned wrapper. On an instance
		/// built by FromXml it is null when the source had no ItemRef.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{
            get	{ return _itemRef; }
		}
		[System.Xml.Serialization.XmlElement("ORBillingRateItem")]
		public IORBillingRateItem ORBillingRateItem
		{
            get	{ return _orbillingRateItem; }
		}
		/// <summary>
		/// Writes this entry's children into parent, ItemRef first and then the choice group.
		/// </summary>
		internal  void ToXml(XmlNode parent)
		{
			{
				QBBaseRef obj=_itemRef;
				if(obj!=null)
				{
					// The element is built before it is known to be needed, and obj.ToXml fills
					// it.
					System.Xml.XmlElement track20dcf6c63e3e4e06b4a2b8361a874981=parent.OwnerDocument.CreateElement(@"ItemRef");
					obj.ToXml(track20dcf6c63e3e4e06b4a2b8361a874981);
					// A reference that wrote nothing is dropped, so an initialised but untouched
					// ItemRef adds no empty element.
					if(track20dcf6c63e3e4e06b4a2b8361a874981.HasChildNodes)
					{
						parent.AppendChild(track20dcf6c63e3e4e06b4a2b8361a874981);
					}
				}
			}
			{
				ORBillingRateItem obj=_orbillingRateItem;
				if(obj!=null)
				{
					// The choice group writes its elements straight into parent, which matches
					// FromXml reading it from the same node.
					obj.ToXml(parent);
				}
			}
		}
		/// <summary>
		/// Starts from an uninitialised instance so that fields for absent elements stay null, then
		/// fills each field from node's children.
		/// </summary>
		internal static BillingRatePerItem FromXml(XmlNode node)
		{
			BillingRatePerItem retVal=new BillingRatePerItem(false);
			// The XmlNode indexer returns the first child element with this name, or null; any
			// later ItemRef siblings are ignored.
			var track96fc3c7abe7943fc81cb8d7cf92c4c88= node[@"ItemRef"];
			XmlNode _ItemRef = track96fc3c7abe7943fc81cb8d7cf92c4c88;
			// A missing ItemRef leaves _itemRef null rather than holding an empty reference.
			if (track96fc3c7abe7943fc81cb8d7cf92c4c88!=null)
			{
			retVal._itemRef=QBBaseRef.FromXml(_ItemRef);

			}
			// Called with node itself, not a child, and called even when node holds none of the
			// group's elements; what comes back in that case is up to ORBillingRateItem.FromXml.
			retVal._orbillingRateItem=Ability.QbfcNet.QbfcNet13.ORBillingRateItem.FromXml(node);
			return retVal;
		}
	}

	/// <summary>
	/// Ordered collection of entries; the list behaviour itself comes from QBBaseListType.
	/// </summary>
	public class BillingRatePerItemList : QBBaseListType<IBillingRatePerItem>, IBillingRatePerItemList, IQBBaseListType<IBillingRatePerItem>, IList<IBillingRatePerItem>, ICollection<IBillingRatePerItem>, IEnumerable<IBillingRatePerItem>, System.Collections.IEnumerable, IQBBase
	{
		private ObjectType _type=new ObjectType(typeof(BillingRatePerItemList));
		public override IObjectType Type	{		get	{			return _type;		}	}
		/// <summary>
		/// The init flag is not used, and the list starts empty either way.
		/// </summary>
		internal BillingRatePerItemList(bool init) : base()
		{
		}
		/// <summary>
		/// Builds an item with init true, so all its wrappers exist, adds it at the end and returns
		/// that same object for the caller to fill.
		/// </summary>
		public override IBillingRatePerItem Append()
		{
			BillingRatePerItem newItem=new BillingRatePerItem(true);
			Add(newItem);
			return newItem;		}

	}

	/// <summary>
	/// Returned form of a per-item billing rate. ItemRef is handled as in BillingRatePerItem, but
	/// the choice group is ORORCustomRate, which is read from and written to the same node.
	/// </summary>
	public class BillingRatePerItemRet : IBillingRatePerItemRet, IQBBase
    {
		private QBBaseRef _itemRef;

		private ORORCustomRate _ororcustomRate;

		private ObjectType _type=new ObjectType(typeof(BillingRatePerItemRet));

		/// <summary>
		/// The same two modes as BillingRatePerItem: init true creates all wrappers, init false
		/// leaves them null.
		/// </summary>
		internal BillingRatePerItemRet(bool init) : base()
        {

			if(!init) return;
			_itemRef=new QBBaseRef(true);
			_ororcustomRate=new ORORCustomRate(true);
}
		public IObjectType Type {get{ return _type; }}

		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{
            get	{ return _itemRef; }
		}
		[System.Xml.Serialization.XmlElement("ORORCustomRate")]
		public IORORCustomRate ORORCustomRate
		{
            get	{ return _ororcustomRate; }
		}
		/// <summary>
		/// ItemRef is appended only if it produced children, and the choice group then writes
		/// directly into parent after it.
		/// </summary>
		internal  void ToXml(XmlNode parent)
		{
			{
				QBBaseRef obj=_itemRef;
				if(obj!=null)
				{
					System.Xml.XmlElement track8003ee68b20a497ab176337e5e0692e6=parent.OwnerDocument.CreateElement(@"ItemRef");
					obj.ToXml(track8003ee68b20a497ab176337e5e0692e6);
					if(track8003ee68b20a497ab176337e5e0692e6.HasChildNodes)
					{
						parent.AppendChild(track8003ee68b20a497ab176337e5e0692e6);
					}
				}
			}
			{
				ORORCustomRate obj=_ororcustomRate;
				if(obj!=null)
				{
					obj.ToXml(parent);
				}
			}
		}
		/// <summary>
		/// Fields whose element is missing stay null, because the instance is made with init false.
		/// </summary>
		internal static BillingRatePerItemRet FromXml(XmlNode node)
		{
			BillingRatePerItemRet retVal=new BillingRatePerItemRet(false);
			var track9af2112305de465396b2715f309362e1= node[@"ItemRef"];
			XmlNode _ItemRef = track9af2112305de465396b2715f309362e1;
			if (track9af2112305de465396b2715f309362e1!=null)
			{
			retVal._itemRef=QBBaseRef.FromXml(_ItemRef);

			}
			// Reads the choice group from node itself, since its elements are siblings of ItemRef.
			retVal._ororcustomRate=Ability.QbfcNet.QbfcNet13.ORORCustomRate.FromXml(node);
			return retVal;
		}
	}

	/// <summary>
	/// Collection of returned per-item rates; Append adds one fully initialised item and returns
	/// it.
	/// </summary>
	public class BillingRatePerItemRetList : QBBaseListType<IBillingRatePerItemRet>, IBillingRatePerItemRetList, IQBBaseListType<IBillingRatePerItemRet>, IList<IBillingRatePerItemRet>, ICollection<IBillingRatePerItemRet>, IEnumerable<IBillingRatePerItemRet>, System.Collections.IEnumerable, IQBBase
	{
		private ObjectType _type=new ObjectType(typeof(BillingRatePerItemRetList));
		public override IObjectType Type	{		get	{			return _type;		}	}
		internal BillingRatePerItemRetList(bool init) : base()
		{
		}
		/// <summary>
		/// Returns the object that was added, so filling it in updates the entry held by the list.
		/// </summary>
		public override IBillingRatePerItemRet Append()
		{
			BillingRatePerItemRet newItem=new BillingRatePerItemRet(true);
			Add(newItem);
			return newItem;		}

	}

	/// <summary>
	/// A billing-rate record: ID, timestamps, edit sequence, name, rate type and a choice group of
	/// rate details.
	/// </summary>
	public class BillingRateRet : IBillingRateRet, IQBBase
    {
		private QBIDType _listID;

		private QBDateTimeType _timeCreated;

		private QBDateTimeType _timeModified;

		private QBStringType _editSequence;

		private QBStringType _name;

		private QBENBillingRateTypeType _billingRateType;

		private ORBillingRateRet _orbillingRateRet;

		private ObjectType _type=new ObjectType(typeof(BillingRateRet));

		/// <summary>
		/// For init true each scalar wrapper is created empty, and ToXml skips each one until IsSet
		/// reports a value.
		/// </summary>
		internal BillingRateRet(bool init) : base()
        {

			if(!init) return;
			_listID=new QBIDType(true);
			_timeCreated=new QBDateTimeType(true);
			_timeModified=new QBDateTimeType(true);
			_editSequence=new QBStringType(true);
			_name=new QBStringType(true);
			_billingRateType=new QBENBillingRateTypeType(true);
			_orbillingRateRet=new ORBillingRateRet(true);
}
		public IObjectType Type {get{ return _type; }}

		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{
            get	{ return _listID; }
		}
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
            get	{ return _timeCreated; }
		}
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
            get	{ return _timeModified; }
		}
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
            get	{ return _editSequence; }
		}
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name
		{
            get	{ return _name; }
		}
		[System.Xml.Serialization.XmlElement("BillingRateType")]
		public IQBENBillingRateTypeType BillingRateType
		{
            get	{ return _billingRateType; }
		}
		[System.Xml.Serialization.XmlElement("ORBillingRateRet")]
		public IORBillingRateRet ORBillingRateRet
		{
            get	{ return _orbillingRateRet; }
		}
		/// <summary>
		/// Emits the scalars in declaration order and then lets the choice group append its
		/// elements. Reordering these blocks reorders the output.
		/// </summary>
		internal  void ToXml(XmlNode parent)
		{
			// A null wrapper (absent in the source XML) and an unset one both produce no element.
			if(_listID != null && _listID.IsSet())
			{
				System.Xml.XmlElement elemlistIDtemp=parent.OwnerDocument.CreateElement(@"ListID");
				string val=_listID.ToXmlString();
				// When a set value renders as null the element is still appended, just with no
				// text.
				if(val!=null)
				{
					elemlistIDtemp.InnerText=val;
				}
				parent.AppendChild(elemlistIDtemp);
			}
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				System.Xml.XmlElement elemtimeCreatedtemp=parent.OwnerDocument.CreateElement(@"TimeCreated");
				string val=_timeCreated.ToXmlString();
				if(val!=null)
				{
					elemtimeCreatedtemp.InnerText=val;
				}
				parent.AppendChild(elemtimeCreatedtemp);
			}
			if(_timeModified != null && _timeModified.IsSet())
			{
				System.Xml.XmlElement elemtimeModifiedtemp=parent.OwnerDocument.CreateElement(@"TimeModified");
				string val=_timeModified.ToXmlString();
				if(val!=null)
				{
					elemtimeModifiedtemp.InnerText=val;
				}
				parent.AppendChild(elemtimeModifiedtemp);
			}
			if(_editSequence != null && _editSequence.IsSet())
			{
				System.Xml.XmlElement elemeditSequencetemp=parent.OwnerDocument.CreateElement(@"EditSequence");
				string val=_editSequence.ToXmlString();
				if(val!=null)
				{
					elemeditSequencetemp.InnerText=val;
				}
				parent.AppendChild(elemeditSequencetemp);
			}
			if(_name != null && _name.IsSet())
			{
				System.Xml.XmlElement elemnametemp=parent.OwnerDocument.CreateElement(@"Name");
				string val=_name.ToXmlString();
				if(val!=null)
				{
					elemnametemp.InnerText=val;
				}
				parent.AppendChild(elemnametemp);
			}
			if(_billingRateType != null && _billingRateType.IsSet())
			{
				System.Xml.XmlElement elembillingRateTypetemp=parent.OwnerDocument.CreateElement(@"BillingRateType");
				string val=_billingRateType.ToXmlString();
				if(val!=null)
				{
					elembillingRateTypetemp.InnerText=val;
				}
				parent.AppendChild(elembillingRateTypetemp);
			}
			{
				// There is no wrapper element here: the group adds its own elements to parent.
				ORBillingRateRet obj=_orbillingRateRet;
				if(obj!=null)
				{
					obj.ToXml(parent);
				}
			}
		}
		/// <summary>
		/// For each scalar that is present, a fresh wrapper is made with init false and given the
		/// element's text. Absent scalars stay null.
		/// </summary>
		internal static BillingRateRet FromXml(XmlNode node)
		{
			BillingRateRet retVal=new BillingRateRet(false);
			var tracke96086dcb83a412799302b0b6725fe59= node[@"ListID"];
			XmlNode _ListID = tracke96086dcb83a412799302b0b6725fe59;
			if (tracke96086dcb83a412799302b0b6725fe59!=null)
			{
			// SetAsString receives InnerText, which includes the text of any nested nodes; parsing
			// is left to QBIDType.
			retVal._listID=new QBIDType(false);
			retVal._listID.SetAsString(_ListID.InnerText);
			}
			var trackabcf192f275547edb4a0adcf4f075ca3= node[@"TimeCreated"];
			XmlNode _TimeCreated = trackabcf192f275547edb4a0adcf4f075ca3;
			if (trackabcf192f275547edb4a0adcf4f075ca3!=null)
			{
			retVal._timeCreated=new QBDateTimeType(false);
			retVal._timeCreated.SetAsString(_TimeCreated.InnerText);
			}
			var track4b8c2f22bbed43f9b41be8b685fbb1fa= node[@"TimeModified"];
			XmlNode _TimeModified = track4b8c2f22bbed43f9b41be8b685fbb1fa;
			if (track4b8c2f22bbed43f9b41be8b685fbb1fa!=null)
			{
			retVal._timeModified=new QBDateTimeType(false);
			retVal._timeModified.SetAsString(_TimeModified.InnerText);
			}
			var trackb861f37d64c94cd4950390c13087dc3b= node[@"EditSequence"];
			XmlNode _EditSequence = trackb861f37d64c94cd4950390c13087dc3b;
			if (trackb861f37d64c94cd4950390c13087dc3b!=null)
			{
			retVal._editSequence=new QBStringType(false);
			retVal._editSequence.SetAsString(_EditSequence.InnerText);
			}
			var trackbdd2d7fd1e4d439bbbcbd73f11c8d21a= node[@"Name"];
			XmlNode _Name = trackbdd2d7fd1e4d439bbbcbd73f11c8d21a;
			if (trackbdd2d7fd1e4d439bbbcbd73f11c8d21a!=null)
			{
			retVal._name=new QBStringType(false);
			retVal._name.SetAsString(_Name.InnerText);
			}
			var track6aa235ca9af64bf39dfbb263da477b95= node[@"BillingRateType"];
			XmlNode _BillingRateType = track6aa235ca9af64bf39dfbb263da477b95;
			if (track6aa235ca9af64bf39dfbb263da477b95!=null)
			{
			retVal._billingRateType=new QBENBillingRateTypeType(false);
			retVal._billingRateType.SetAsString(_BillingRateType.InnerText);
			}
			// Always called, with the record node itself, so the rate details are looked up among
			// the same children as ListID and Name.
			retVal._orbillingRateRet=Ability.QbfcNet.QbfcNet13.ORBillingRateRet.FromXml(node);
			return retVal;
		}
	}

	/// <summary>
	/// A returned bill-payment-by-check transaction: scalar fields, references, two address forms
	/// and two repeated child groups.
	/// </summary>
	public class BillPaymentCheckRet : IBillPaymentCheckRet, IQBBase
    {
		private QBIDType _txnID;

		private QBDateTimeType _timeCreated;

		private QBDateTimeType _timeModified;

		private QBStringType _editSequence;

		private QBIntType _txnNumber;

		private QBBaseRef _payeeEntityRef;

		private QBBaseRef _apaccountRef;

		private QBDateType _txnDate;

		private QBBaseRef _bankAccountRef;

		private QBAmountType _amount;

		private QBBaseRef _currencyRef;

		private QBFloatType _exchangeRate;

		private QBAmountType _amountInHomeCurrency;

		private QBStringType _refNumber;

		private QBStringType _memo;

		/// <summary>
		/// Address and AddressBlock are nested records, each written under its own element in the
		/// same way as the references.
		/// </summary>
		private Address _address;

		private AddressBlock _addressBlock;

		private QBBoolType _isToBePrinted;

		private QBGUIDType _externalGUID;

		/// <summary>
		/// Repeated children: each item becomes its own AppliedToTxnRet or DataExtRet element
		/// directly under the transaction, with no element wrapping the list.
		/// </summary>
		private AppliedToTxnRetList _appliedToTxnRetList;

		private DataExtRetList _dataExtRetList;

		private ObjectType _type=new ObjectType(typeof(BillPaymentCheckRet));

		/// <summary>
		/// With init true both lists are created empty and every wrapper exists. With init false,
		/// as used by FromXml, all of them start null.
		/// </summary>
		internal BillPaymentCheckRet(bool init) : base()
        {

			if(!init) return;
			_txnID=new QBIDType(true);
			_timeCreated=new QBDateTimeType(true);
			_timeModified=new QBDateTimeType(true);
			_editSequence=new QBStringType(true);
			_txnNumber=new QBIntType(true);
			_payeeEntityRef=new QBBaseRef(true);
			_apaccountRef=new QBBaseRef(true);
			_txnDate=new QBDateType(true);
			_bankAccountRef=new QBBaseRef(true);
			_amount=new QBAmountType(true);
			_currencyRef=new QBBaseRef(true);
			_exchangeRate=new QBFloatType(true);
			_amountInHomeCurrency=new QBAmountType(true);
			_refNumber=new QBStringType(true);
			_memo=new QBStringType(true);
			_address=new Address(true);
			_addressBlock=new AddressBlock(true);
			_isToBePrinted=new QBBoolType(true);
			_externalGUID=new QBGUIDType(true);
			_appliedToTxnRetList=new AppliedToTxnRetList(true);
			_dataExtRetList=new DataExtRetList(true);
}
		public IObjectType Type {get{ return _type; }}

		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
            get	{ return _txnID; }
		}
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
            get	{ return _timeCreated; }
		}
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
            get	{ return _timeModified; }
		}
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
            get	{ return _editSequence; }
		}
		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
            get	{ return _txnNumber; }
		}
		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef
		{
            get	{ return _payeeEntityRef; }
		}
		[System.Xml.Serialization.XmlElement("APAccountRef")]
		public IQBBaseRef APAccountRef
		{
            get	{ return _apaccountRef; }
		}
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
            get	{ return _txnDate; }
		}
		[System.Xml.Serialization.XmlElement("BankAccountRef")]
		public IQBBaseRef BankAccountRef
		{
            get	{ return _bankAccountRef; }
		}
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount
		{
            get	{ return _amount; }
		}
		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
            get	{ return _currencyRef; }
		}
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
            get	{ return _exchangeRate; }
		}
		[System.Xml.Serialization.XmlElement("AmountInHomeCurrency")]
		public IQBAmountType AmountInHomeCurrency
		{
            get	{ return _amountInHomeCurrency; }
		}
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
            get	{ return _refNumber; }
		}
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo
		{
            get	{ return _memo; }
		}
		[System.Xml.Serialization.XmlElement("Address")]
		public IAddress Address
		{
            get	{ return _address; }
		}
		[System.Xml.Serialization.XmlElement("AddressBlock")]
		public IAddressBlock AddressBlock
		{
            get	{ return _addressBlock; }
		}
		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
            get	{ return _isToBePrinted; }
		}
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
            get	{ return _externalGUID; }
		}
		/// <summary>
		/// The attribute gives the name of each item's element, matching the name used in ToXml,
		/// not a name for the list.
		/// </summary>
		[System.Xml.Serialization.XmlElement("AppliedToTxnRet")]
		public IAppliedToTxnRetList AppliedToTxnRetList
		{
            get	{ return _appliedToTxnRetList; }
		}
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
            get	{ return _dataExtRetList; }
		}
		/// <summary>
		/// Handles three kinds of field: scalars are emitted when set, nested objects only if they
		/// wrote children, and list items as one element each. Output order follows the blocks
		/// below, from TxnID through DataExtRet.
		/// </summary>
		internal  void ToXml(XmlNode parent)
		{
			if(_txnID != null && _txnID.IsSet())
			{
				System.Xml.XmlElement elemtxnIDtemp=parent.OwnerDocument.CreateElement(@"TxnID");
				string val=_txnID.ToXmlString();
				if(val!=null)
				{
					elemtxnIDtemp.InnerText=val;
				}
				parent.AppendChild(elemtxnIDtemp);
			}
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				System.Xml.XmlElement elemtimeCreatedtemp=parent.OwnerDocument.CreateElement(@"TimeCreated");
				string val=_timeCreated.ToXmlString();
				if(val!=null)
				{
					elemtimeCreatedtemp.InnerText=val;
				}
				parent.AppendChild(elemtimeCreatedtemp);
			}
			if(_timeModified != null && _timeModified.IsSet())
			{
				System.Xml.XmlElement elemtimeModifiedtemp=parent.OwnerDocument.CreateElement(@"TimeModified");
				string val=_timeModified.ToXmlString();
				if(val!=null)
				{
					elemtimeModifiedtemp.InnerText=val;
				}
				parent.AppendChild(elemtimeModifiedtemp);
			}
			if(_editSequence != null && _editSequence.IsSet())
			{
				System.Xml.XmlElement elemeditSequencetemp=parent.OwnerDocument.CreateElement(@"EditSequence");
				string val=_editSequence.ToXmlString();
				if(val!=null)
				{
					elemeditSequencetemp.InnerText=val;
				}
				parent.AppendChild(elemeditSequencetemp);
			}
			if(_txnNumber != null && _txnNumber.IsSet())
			{
				System.Xml.XmlElement elemtxnNumbertemp=parent.OwnerDocument.CreateElement(@"TxnNumber");
				string val=_txnNumber.ToXmlString();
				if(val!=null)
				{
					elemtxnNumbertemp.InnerText=val;
				}
				parent.AppendChild(elemtxnNumbertemp);
			}
			{
				// Same pattern as the other references: build the element, fill it, and keep it
				// only if it is non-empty.
				QBBaseRef obj=_payeeEntityRef;
				if(obj!=null)
				{
					System.Xml.XmlElement track088307983996425bb9f6ade451942bcd=parent.OwnerDocument.CreateElement(@"PayeeEntityRef");
					obj.ToXml(track088307983996425bb9f6ade451942bcd);
					if(track088307983996425bb9f6ade451942bcd.HasChildNodes)
					{
						parent.AppendChild(track088307983996425bb9f6ade451942bcd);
					}
				}
			}
			{
				QBBaseRef obj=_apaccountRef;
				if(obj!=null)
				{
					System.Xml.XmlElement track4286061f357d457bb55bd82e24461c2f=parent.OwnerDocument.CreateElement(@"APAccountRef");
					obj.ToXml(track4286061f357d457bb55bd82e24461c2f);
					if(track4286061f357d457bb55bd82e24461c2f.HasChildNodes)
					{
						parent.AppendChild(track4286061f357d457bb55bd82e24461c2f);
					}
				}
			}
			// TxnDate sits between the two pairs of references, so its place in the output depends
			// on this block order.
			if(_txnDate != null && _txnDate.IsSet())
			{
				System.Xml.XmlElement elemtxnDatetemp=parent.OwnerDocument.CreateElement(@"TxnDate");
				string val=_txnDate.ToXmlString();
				if(val!=null)
				{
					elemtxnDatetemp.InnerText=val;
				}
				parent.AppendChild(elemtxnDatetemp);
			}
			{
				QBBaseRef obj=_bankAccountRef;
				if(obj!=null)
				{
					System.Xml.XmlElement track9f695204585d4225afcfa6140c036ecc=parent.OwnerDocument.CreateElement(@"BankAccountRef");
					obj.ToXml(track9f695204585d4225afcfa6140c036ecc);
					if(track9f695204585d4225afcfa6140c036ecc.HasChildNodes)
					{
						parent.AppendChild(track9f695204585d4225afcfa6140c036ecc);
					}
				}
			}
			if(_amount != null && _amount.IsSet())
			{
				System.Xml.XmlElement elemamounttemp=parent.OwnerDocument.CreateElement(@"Amount");
				string val=_amount.ToXmlString();
				if(val!=null)
				{
					elemamounttemp.InnerText=val;
				}
				parent.AppendChild(elemamounttemp);
			}
			{
				QBBaseRef obj=_currencyRef;
				if(obj!=null)
				{
					System.Xml.XmlElement track1c84869253914628aab766e3534a9a85=parent.OwnerDocument.CreateElement(@"CurrencyRef");
					obj.ToXml(track1c84869253914628aab766e3534a9a85);
					if(track1c84869253914628aab766e3534a9a85.HasChildNodes)
					{
						parent.AppendChild(track1c84869253914628aab766e3534a9a85);
					}
				}
			}
			if(_exchangeRate != null && _exchangeRate.IsSet())
			{
				System.Xml.XmlElement elemexchangeRatetemp=parent.OwnerDocument.CreateElement(@"ExchangeRate");
				string val=_exchangeRate.ToXmlString();
				if(val!=null)
				{
					elemexchangeRatetemp.InnerText=val;
				}
				parent.AppendChild(elemexchangeRatetemp);
			}
			if(_amountInHomeCurrency != null && _amountInHomeCurrency.IsSet())
			{
				System.Xml.XmlElement elemamountInHomeCurrencytemp=parent.OwnerDocument.CreateElement(@"AmountInHomeCurrency");
				string val=_amountInHomeCurrency.ToXmlString();
				if(val!=null)
				{
					elemamountInHomeCurrencytemp.InnerText=val;
				}
				parent.AppendChild(elemamountInHomeCurrencytemp);
			}
			if(_refNumber != null && _refNumber.IsSet())
			{
				System.Xml.XmlElement elemrefNumbertemp=parent.OwnerDocument.CreateElement(@"RefNumber");
				string val=_refNumber.ToXmlString();
				if(val!=null)
				{
					elemrefNumbertemp.InnerText=val;
				}
				parent.AppendChild(elemrefNumbertemp);
			}
			if(_memo != null && _memo.IsSet())
			{
				System.Xml.XmlElement elemmemotemp=parent.OwnerDocument.CreateElement(@"Memo");
				string val=_memo.ToXmlString();
				if(val!=null)
				{
					elemmemotemp.InnerText=val;
				}
				parent.AppendChild(elemmemotemp);
			}
			{
				Address obj=_address;
				if(obj!=null)
				{
					// An initialised but empty Address writes no children and is therefore left
					// out.
					System.Xml.XmlElement trackfa07bdf75b33417db0a3f51c38503512=parent.OwnerDocument.CreateElement(@"Address");
					obj.ToXml(trackfa07bdf75b33417db0a3f51c38503512);
					if(trackfa07bdf75b33417db0a3f51c38503512.HasChildNodes)
					{
						parent.AppendChild(trackfa07bdf75b33417db0a3f51c38503512);
					}
				}
			}
			{
				AddressBlock obj=_addressBlock;
				if(obj!=null)
				{
					System.Xml.XmlElement track9f1d3ec39fd443d2bb9245a7bf36acb9=parent.OwnerDocument.CreateElement(@"AddressBlock");
					obj.ToXml(track9f1d3ec39fd443d2bb9245a7bf36acb9);
					if(track9f1d3ec39fd443d2bb9245a7bf36acb9.HasChildNodes)
					{
						parent.AppendChild(track9f1d3ec39fd443d2bb9245a7bf36acb9);
					}
				}
			}
			if(_isToBePrinted != null && _isToBePrinted.IsSet())
			{
				System.Xml.XmlElement elemisToBePrintedtemp=parent.OwnerDocument.CreateElement(@"IsToBePrinted");
				string val=_isToBePrinted.ToXmlString();
				if(val!=null)
				{
					elemisToBePrintedtemp.InnerText=val;
				}
				parent.AppendChild(elemisToBePrintedtemp);
			}
			if(_externalGUID != null && _externalGUID.IsSet())
			{
				System.Xml.XmlElement elemexternalGUIDtemp=parent.OwnerDocument.CreateElement(@"ExternalGUID");
				string val=_externalGUID.ToXmlString();
				if(val!=null)
				{
					elemexternalGUIDtemp.InnerText=val;
				}
				parent.AppendChild(elemexternalGUIDtemp);
			}
			{
				// A null list (no items in the source XML) writes nothing, and so does an empty
				// list.
				AppliedToTxnRetList list=_appliedToTxnRetList;
				if(list!=null)
				{
					foreach(AppliedToTxnRet item in list)
					{	System.Xml.XmlElement trackf263441fdfb24144a95d2a02f6c91d64=parent.OwnerDocument.CreateElement(@"AppliedToTxnRet");
					parent.AppendChild(trackf263441fdfb24144a95d2a02f6c91d64);
					item.ToXml(trackf263441fdfb24144a95d2a02f6c91d64);

					}
				}
			}
			{
				// Extension data items follow the applied transactions, each under a DataExtRet
				// element.
				DataExtRetList list=_dataExtRetList;
				if(list!=null)
				{
					foreach(DataExtRet item in list)
					{	System.Xml.XmlElement track14f8d27daad8496cacadecfb396cbdf9=parent.OwnerDocument.CreateElement(@"DataExtRet");
					parent.AppendChild(track14f8d27daad8496cacadecfb396cbdf9);
					item.ToXml(track14f8d27daad8496cacadecfb396cbdf9);

					}
				}
			}
		}
		/// <summary>
		/// Example: a node with TxnID, Amount and two AppliedToTxnRet children yields _txnID and
		/// _amount wrappers and a two-item _appliedToTxnRetList. Every other field stays null,
		/// _dataExtRetList included.
		/// </summary>
		internal static BillPaymentCheckRet FromXml(XmlNode node)
		{
			BillPaymentCheckRet retVal=new BillPaymentCheckRet(false);
			var trackae546e84e51a455e910108a35de5bcf8= node[@"TxnID"];
			XmlNode _TxnID = trackae546e84e51a455e910108a35de5bcf8;
			if (trackae546e84e51a455e910108a35de5bcf8!=null)
			{
			retVal._txnID=new QBIDType(false);
			retVal._txnID.SetAsString(_TxnID.InnerText);
			}
			var trackf3f3d8b61d9049cca85f69532bedbd69= node[@"TimeCreated"];
			XmlNode _TimeCreated = trackf3f3d8b61d9049cca85f69532bedbd69;
			if (trackf3f3d8b61d9049cca85f69532bedbd69!=null)
			{
			retVal._timeCreated=new QBDateTimeType(false);
			retVal._timeCreated.SetAsString(_TimeCreated.InnerText);
			}
			var trackfbaf1cbd89da49018027c2389e64993f= node[@"TimeModified"];
			XmlNode _TimeModified = trackfbaf1cbd89da49018027c2389e64993f;
			if (trackfbaf1cbd89da49018027c2389e64993f!=null)
			{
			retVal._timeModified=new QBDateTimeType(false);
			retVal._timeModified.SetAsString(_TimeModified.InnerText);
			}
			var track5174283cdf4147b0b35535d3d55ab347= node[@"EditSequence"];
			XmlNode _EditSequence = track5174283cdf4147b0b35535d3d55ab347;
			if (track5174283cdf4147b0b35535d3d55ab347!=null)
			{
			retVal._editSequence=new QBStringType(false);
			retVal._editSequence.SetAsString(_EditSequence.InnerText);
			}
			var track9368be8c0a8448a3841939c508b589cf= node[@"TxnNumber"];
			XmlNode _TxnNumber = track9368be8c0a8448a3841939c508b589cf;
			if (track9368be8c0a8448a3841939c508b589cf!=null)
			{
			retVal._txnNumber=new QBIntType(false);
			retVal._txnNumber.SetAsString(_TxnNumber.InnerText);
			}
			// References are parsed from their own element, and only the first PayeeEntityRef
			// child is read.
			var track931c5c328aae4bbb803c0ce68962face= node[@"PayeeEntityRef"];
			XmlNode _PayeeEntityRef = track931c5c328aae4bbb803c0ce68962face;
			if (track931c5c328aae4bbb803c0ce68962face!=null)
			{
			retVal._payeeEntityRef=QBBaseRef.FromXml(_PayeeEntityRef);

			}
			var trackcf12b213d64549b88ec4f97c3d8fc2fa= node[@"APAccountRef"];
			XmlNode _APAccountRef = trackcf12b213d64549b88ec4f97c3d8fc2fa;
			if (trackcf12b213d64549b88ec4f97c3d8fc2fa!=null)
			{
			retVal._apaccountRef=QBBaseRef.FromXml(_APAccountRef);

			}
			var track1ad2b79cb8304b4dae2b8c6d4fb5c04b= node[@"TxnDate"];
			XmlNode _TxnDate = track1ad2b79cb8304b4dae2b8c6d4fb5c04b;
			if (track1ad2b79cb8304b4dae2b8c6d4fb5c04b!=null)
			{
			retVal._txnDate=new QBDateType(false);
			retVal._txnDate.SetAsString(_TxnDate.InnerText);
			}
			var track58a7eeaf30b741e5bc45c0cb53f3ce5c= node[@"BankAccountRef"];
			XmlNode _BankAccountRef = track58a7eeaf30b741e5bc45c0cb53f3ce5c;
			if (track58a7eeaf30b741e5bc45c0cb53f3ce5c!=null)
			{
			retVal._bankAccountRef=QBBaseRef.FromXml(_BankAccountRef);

			}
			var track45632a3753f643bfa809e1b3a31b5073= node[@"Amount"];
			XmlNode _Amount = track45632a3753f643bfa809e1b3a31b5073;
			if (track45632a3753f643bfa809e1b3a31b5073!=null)
			{
			retVal._amount=new QBAmountType(false);
			retVal._amount.SetAsString(_Amount.InnerText);
			}
			var trackf349514601bc416ca73a8a1794faf78c= node[@"CurrencyRef"];
			XmlNode _CurrencyRef = trackf349514601bc416ca73a8a1794faf78c;
			if (trackf349514601bc416ca73a8a1794faf78c!=null)
			{
			retVal._currencyRef=QBBaseRef.FromXml(_CurrencyRef);

			}
			var trackfea3c550c68c48278f275b2271d37cae= node[@"ExchangeRate"];
			XmlNode _ExchangeRate = trackfea3c550c68c48278f275b2271d37cae;
			if (trackfea3c550c68c48278f275b2271d37cae!=null)
			{
			retVal._exchangeRate=new QBFloatType(false);
			retVal._exchangeRate.SetAsString(_ExchangeRate.InnerText);
			}
			var track91d92a2654914795899b4e68f352b672= node[@"AmountInHomeCurrency"];
			XmlNode _AmountInHomeCurrency = track91d92a2654914795899b4e68f352b672;
			if (track91d92a2654914795899b4e68f352b672!=null)
			{
			retVal._amountInHomeCurrency=new QBAmountType(false);
			retVal._amountInHomeCurrency.SetAsString(_AmountInHomeCurrency.InnerText);
			}
			var track023b5d1b0f1546e1a32fb15182cad50b= node[@"RefNumber"];
			XmlNode _RefNumber = track023b5d1b0f1546e1a32fb15182cad50b;
			if (track023b5d1b0f1546e1a32fb15182cad50b!=null)
			{
			retVal._refNumber=new QBStringType(false);
			retVal._refNumber.SetAsString(_RefNumber.InnerText);
			}
			var track66771999b18c47a38c93320def46b15f= node[@"Memo"];
			XmlNode _Memo = track66771999b18c47a38c93320def46b15f;
			if (track66771999b18c47a38c93320def46b15f!=null)
			{
			retVal._memo=new QBStringType(false);
			retVal._memo.SetAsString(_Memo.InnerText);
			}
			// The nested element is handed to Address.FromXml, which reads that element's own
			// children.
			var track13c85ccc132e44a099c51db39bce5d98= node[@"Address"];
			XmlNode _Address = track13c85ccc132e44a099c51db39bce5d98;
			if (track13c85ccc132e44a099c51db39bce5d98!=null)
			{
			retVal._address=Ability.QbfcNet.QbfcNet13.Address.FromXml(_Address);

			}
			var track4aaca3ad5d914591b629587458a97f7d= node[@"AddressBlock"];
			XmlNode _AddressBlock = track4aaca3ad5d914591b629587458a97f7d;
			if (track4aaca3ad5d914591b629587458a97f7d!=null)
			{
			retVal._addressBlock=Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(_AddressBlock);

			}
			var trackisToBePrinted= node[@"IsToBePrinted"];
			XmlNode _IsToBePrinted = trackisToBePrinted;
			if (trackisToBePrinted!=null)
			{
			retVal._isToBePrinted=new QBBoolType(false);
			retVal._isToBePrinted.SetAsString(_IsToBePrinted.InnerText);
			}
			var trackexternalGUID= node[@"ExternalGUID"];
			XmlNode _ExternalGUID = trackexternalGUID;
			if (trackexternalGUID!=null)
			{
			retVal._externalGUID=new QBGUIDType(false);
			retVal._externalGUID.SetAsString(_ExternalGUID.InnerText);
			}
			// Returns every direct child named AppliedToTxnRet in document order, or an empty list
			// when there are none.
			var trackappliedToTxnRet= node.SelectNodes(@"AppliedToTxnRet");
			XmlNodeList _AppliedToTxnRet = trackappliedToTxnRet;
			// The list is created only when at least one item exists, so a transaction without
			// applied items keeps a null list rather than an empty one.
			if (trackappliedToTxnRet!= null && _AppliedToTxnRet.Count>0)
			{
				retVal._appliedToTxnRetList=new AppliedToTxnRetList(false);
				foreach(XmlNode trackc434e00e1e57432496a79dd4fdda4a1aitem in _AppliedToTxnRet)
				{
					// Items are added in document order, each parsed from its own element.
					retVal._appliedToTxnRetList.Add(Ability.QbfcNet.QbfcNet13.AppliedToTxnRet.FromXml(trackc434e00e1e57432496a79dd4fdda4a1aitem));
				}
			}
			// DataExtRet children are collected the same way as AppliedToTxnRet above.
			var trackdataExtRet= node.SelectNodes(@"DataExtRet");
			XmlNodeList _DataExtRet = trackdataExtRet;
			if (trackdataExtRet!= null && _DataExtRet.Count>0)
			{
				retVal._dataExtRetList=new DataExtRetList(false);
				foreach(XmlNode trackda9c6145f56641d892fb519c76faaa9eitem in _DataExtRet)
				{
					retVal._dataExtRetList.Add(Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(trackda9c6145f56641d892fb519c76faaa9eitem));
				}
			}
			// Fields that were never matched remain null, so the getters return null for elements
			// the source did not contain.
			return retVal;
		}
	}

}
