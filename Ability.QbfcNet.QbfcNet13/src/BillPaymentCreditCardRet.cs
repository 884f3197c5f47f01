/*
 * Holds one returned credit-card bill-payment transaction as a set of typed value holders that
 * convert to and from XML elements. FromXml reads a node's child elements into an instance built
 * with the non-initializing constructor, so any field whose element is absent stays null. ToXml
 * walks the same fields in a fixed order and appends child elements to a given parent, skipping
 * null or unset values and references that wrote nothing. Fields are assigned only by the
 * constructor and FromXml; the public properties just hand out the holders. Repeated
 * AppliedToTxnRet and DataExtRet elements become lists.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	// BillPaymentCreditCardRet
	public class BillPaymentCreditCardRet : IBillPaymentCreditCardRet, IQBBase
	{
		/// <summary>
		/// Built from this class's own runtime type for each instance and returned unchanged by
		/// Type.
		/// </summary>
		private ObjectType _type = new ObjectType( typeof( BillPaymentCreditCardRet ) );
		#pragma warning disable
		/// <summary>
		/// With init true every field gets an empty holder created with true, so every property
		/// returns a non-null object. With init false all fields stay null, and FromXml fills only
		/// those whose elements it finds. Code reading a parsed instance must therefore expect null
		/// from any property.
		/// </summary>
		internal BillPaymentCreditCardRet( bool init )
		{
			if ( !init )
				return;
			_txnID = new QBIDType( true );
			_timeCreated = new QBDateTimeType( true );
			_timeModified = new QBDateTimeType( true );
			_editSequence = new QBStringType( true );
			_txnNumber = new QBIntType( true );
			_payeeEntityRef = new QBBaseRef( true );
			_apaccountRef = new QBBaseRef( true );
			_txnDate = new QBDateType( true );
			_creditCardAccountRef = new QBBaseRef( true );
			_amount = new QBAmountType( true );
			_currencyRef = new QBBaseRef( true );
			_exchangeRate = new QBFloatType( true );
			_amountInHomeCurrency = new QBAmountType( true );
			_refNumber = new QBStringType( true );
			_memo = new QBStringType( true );
			_externalGUID = new QBGUIDType( true );
			_appliedToTxnRetList = new AppliedToTxnRetList( true );
			_dataExtRetList = new DataExtRetList( true );
		}
		#pragma warning restore
		public IObjectType Type
		{
			get { return _type; }
		}
		
		private QBIDType _txnID;
		/// <summary>
		/// Each element name given here matches the name ToXml writes and FromXml reads for the
		/// same field.
		/// </summary>
		[System.Xml.Serialization.XmlElement( "TxnID" )]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}
		
		private QBDateTimeType _timeCreated;
		[System.Xml.Serialization.XmlElement( "TimeCreated" )]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}
		
		private QBDateTimeType _timeModified;
		[System.Xml.Serialization.XmlElement( "TimeModified" )]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}
		
		private QBStringType _editSequence;
		[System.Xml.Serialization.XmlElement( "EditSequence" )]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}
		
		private QBIntType _txnNumber;
		[System.Xml.Serialization.XmlElement( "TxnNumber" )]
		public IQBIntType TxnNumber
		{
			get { return _txnNumber; }
		}
		
		private QBBaseRef _payeeEntityRef;
		[System.Xml.Serialization.XmlElement( "PayeeEntityRef" )]
		public IQBBaseRef PayeeEntityRef
		{
			get { return _payeeEntityRef; }
		}
		
		private QBBaseRef _apaccountRef;
		[System.Xml.Serialization.XmlElement( "APAccountRef" )]
		public IQBBaseRef APAccountRef
		{
			get { return _apaccountRef; }
		}
		
		private QBDateType _txnDate;
		[System.Xml.Serialization.XmlElement( "TxnDate" )]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}
		
		private QBBaseRef _creditCardAccountRef;
		[System.Xml.Serialization.XmlElement( "CreditCardAccountRef" )]
		public IQBBaseRef CreditCardAccountRef
		{
			get { return _creditCardAccountRef; }
		}
		
		private QBAmountType _amount;
		[System.Xml.Serialization.XmlElement( "Amount" )]
		public IQBAmountType Amount
		{
			get { return _amount; }
		}
		
		private QBBaseRef _currencyRef;
		[System.Xml.Serialization.XmlElement( "CurrencyRef" )]
		public IQBBaseRef CurrencyRef
		{
			get { return _currencyRef; }
		}
		
		private QBFloatType _exchangeRate;
		[System.Xml.Serialization.XmlElement( "ExchangeRate" )]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}
		
		private QBAmountType _amountInHomeCurrency;
		[System.Xml.Serialization.XmlElement( "AmountInHomeCurrency" )]
		public IQBAmountType AmountInHomeCurrency
		{
			get { return _amountInHomeCurrency; }
		}
		
		private QBStringType _refNumber;
		[System.Xml.Serialization.XmlElement( "RefNumber" )]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}
		
		private QBStringType _memo;
		[System.Xml.Serialization.XmlElement( "Memo" )]
		public IQBStringType Memo
		{
			get { return _memo; }
		}
		
		private QBGUIDType _externalGUID;
		[System.Xml.Serialization.XmlElement( "ExternalGUID" )]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}
		
		private AppliedToTxnRetList _appliedToTxnRetList;
		/// <summary>
		/// The list maps to the per-item name AppliedToTxnRet, not a wrapper name, because each
		/// entry is written and read as its own sibling element directly under the transaction
		/// node.
		/// </summary>
		[System.Xml.Serialization.XmlElement( "AppliedToTxnRet" )]
		public IAppliedToTxnRetList AppliedToTxnRetList
		{
			get { return _appliedToTxnRetList; }
		}
		
		private DataExtRetList _dataExtRetList;
		[System.Xml.Serialization.XmlElement( "DataExtRet" )]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}
		
		/// <summary>
		/// Appends the fields as children of parent in the order of the blocks below, so moving a
		/// block changes the element order of the output. parent must sit inside a document: for an
		/// XmlDocument itself OwnerDocument is null and the first CreateElement call throws
		/// NullReferenceException. A scalar field is written only when its holder is non-null and
		/// IsSet() returns true.
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			if ( _txnID != null && _txnID.IsSet() )
			{
				XmlElement txnID = parent.OwnerDocument.CreateElement( "TxnID" );
				string txnID_string = _txnID.ToXmlString();
				// When the holder yields null text the element is still appended, empty, because
				// the append below is outside this check.
				if ( txnID_string != null )
					txnID.InnerText = txnID_string;
				parent.AppendChild( txnID );
			}
			if ( _timeCreated != null && _timeCreated.IsSet() )
			{
				XmlElement timeCreated = parent.OwnerDocument.CreateElement( "TimeCreated" );
				string timeCreated_string = _timeCreated.ToXmlString();
				if ( timeCreated_string != null )
					timeCreated.InnerText = timeCreated_string;
				parent.AppendChild( timeCreated );
			}
			if ( _timeModified != null && _timeModified.IsSet() )
			{
				XmlElement timeModified = parent.OwnerDocument.CreateElement( "TimeModified" );
				string timeModified_string = _timeModified.ToXmlString();
				if ( timeModified_string != null )
					timeModified.InnerText = timeModified_string;
				parent.AppendChild( timeModified );
			}
			if ( _editSequence != null && _editSequence.IsSet() )
			{
				XmlElement editSequence = parent.OwnerDocument.CreateElement( "EditSequence" );
				string editSequence_string = _editSequence.ToXmlString();
				if ( editSequence_string != null )
					editSequence.InnerText = editSequence_string;
				parent.AppendChild( editSequence );
			}
			if ( _txnNumber != null && _txnNumber.IsSet() )
			{
				XmlElement txnNumber = parent.OwnerDocument.CreateElement( "TxnNumber" );
				string txnNumber_string = _txnNumber.ToXmlString();
				if ( txnNumber_string != null )
					txnNumber.InnerText = txnNumber_string;
				parent.AppendChild( txnNumber );
			}
			// References skip the IsSet() test. The element is filled first, and the HasChildNodes
			// check keeps it only if the reference wrote at least one child. For example, a
			// reference whose ToXml adds nothing leaves no PayeeEntityRef element in the output.
			if ( _payeeEntityRef != null )
			{
				XmlElement payeeEntityRef = parent.OwnerDocument.CreateElement( "PayeeEntityRef" );
				_payeeEntityRef.ToXml( payeeEntityRef );
				if ( payeeEntityRef.HasChildNodes )
					parent.AppendChild( payeeEntityRef );
			}
			// Same fill-then-keep-if-non-empty rule as PayeeEntityRef.
			if ( _apaccountRef != null )
			{
				XmlElement aPAccountRef = parent.OwnerDocument.CreateElement( "APAccountRef" );
				_apaccountRef.ToXml( aPAccountRef );
				if ( aPAccountRef.HasChildNodes )
					parent.AppendChild( aPAccountRef );
			}
			if ( _txnDate != null && _txnDate.IsSet() )
			{
				XmlElement txnDate = parent.OwnerDocument.CreateElement( "TxnDate" );
				string txnDate_string = _txnDate.ToXmlString();
				if ( txnDate_string != null )
					txnDate.InnerText = txnDate_string;
				parent.AppendChild( txnDate );
			}
			// Same fill-then-keep-if-non-empty rule; an empty reference is dropped.
			if ( _creditCardAccountRef != null )
			{
				XmlElement creditCardAccountRef = parent.OwnerDocument.CreateElement( "CreditCardAccountRef" );
				_creditCardAccountRef.ToXml( creditCardAccountRef );
				if ( creditCardAccountRef.HasChildNodes )
					parent.AppendChild( creditCardAccountRef );
			}
			if ( _amount != null && _amount.IsSet() )
			{
				XmlElement amount = parent.OwnerDocument.CreateElement( "Amount" );
				string amount_string = _amount.ToXmlString();
				if ( amount_string != null )
					amount.InnerText = amount_string;
				parent.AppendChild( amount );
			}
			// Same rule; CurrencyRef is written between Amount and ExchangeRate because of where
			// this block sits.
			if ( _currencyRef != null )
			{
				XmlElement currencyRef = parent.OwnerDocument.CreateElement( "CurrencyRef" );
				_currencyRef.ToXml( currencyRef );
				if ( currencyRef.HasChildNodes )
					parent.AppendChild( currencyRef );
			}
			if ( _exchangeRate != null && _exchangeRate.IsSet() )
			{
				XmlElement exchangeRate = parent.OwnerDocument.CreateElement( "ExchangeRate" );
				string exchangeRate_string = _exchangeRate.ToXmlString();
				if ( exchangeRate_string != null )
					exchangeRate.InnerText = exchangeRate_string;
				parent.AppendChild( exchangeRate );
			}
			if ( _amountInHomeCurrency != null && _amountInHomeCurrency.IsSet() )
			{
				XmlElement amountInHomeCurrency = parent.OwnerDocument.CreateElement( "AmountInHomeCurrency" );
				string amountInHomeCurrency_string = _amountInHomeCurrency.ToXmlString();
				if ( amountInHomeCurrency_string != null )
					amountInHomeCurrency.InnerText = amountInHomeCurrency_string;
				parent.AppendChild( amountInHomeCurrency );
			}
			if ( _refNumber != null && _refNumber.IsSet() )
			{
				XmlElement refNumber = parent.OwnerDocument.CreateElement( "RefNumber" );
				string refNumber_string = _refNumber.ToXmlString();
				if ( refNumber_string != null )
					refNumber.InnerText = refNumber_string;
				parent.AppendChild( refNumber );
			}
			if ( _memo != null && _memo.IsSet() )
			{
				XmlElement memo = parent.OwnerDocument.CreateElement( "Memo" );
				string memo_string = _memo.ToXmlString();
				if ( memo_string != null )
					memo.InnerText = memo_string;
				parent.AppendChild( memo );
			}
			if ( _externalGUID != null && _externalGUID.IsSet() )
			{
				XmlElement externalGUID = parent.OwnerDocument.CreateElement( "ExternalGUID" );
				string externalGUID_string = _externalGUID.ToXmlString();
				if ( externalGUID_string != null )
					externalGUID.InnerText = externalGUID_string;
				parent.AppendChild( externalGUID );
			}
			if ( _appliedToTxnRetList != null )
			{
				// Each item becomes its own AppliedToTxnRet sibling, in enumeration order: a list
				// of two items yields two elements, and an empty list writes nothing.
				foreach ( AppliedToTxnRet ritem in _appliedToTxnRetList )
				{
					XmlElement appliedToTxnRet = parent.OwnerDocument.CreateElement( "AppliedToTxnRet" );
					// The element is attached before the item fills it. Unlike the references
					// above, an item that writes no children still leaves an empty element behind.
					parent.AppendChild( appliedToTxnRet );
					ritem.ToXml( appliedToTxnRet );
				}
			}
			if ( _dataExtRetList != null )
			{
				// Same per-item sibling layout as AppliedToTxnRet, written after all of those.
				foreach ( DataExtRet ritem in _dataExtRetList )
				{
					XmlElement dataExtRet = parent.OwnerDocument.CreateElement( "DataExtRet" );
					parent.AppendChild( dataExtRet );
					ritem.ToXml( dataExtRet );
				}
			}
		}
		
		/// <summary>
		/// Child elements not named below are ignored. The indexer node["name"] returns the first
		/// child element with that name, or null. A repeated scalar element therefore contributes
		/// only its first occurrence, and an absent one leaves the field null.
		/// </summary>
		internal static BillPaymentCreditCardRet FromXml( XmlNode node )
		{
			BillPaymentCreditCardRet ret = new BillPaymentCreditCardRet( false );
			XmlElement txnID = node[ "TxnID" ];
			XmlNode _txnID = txnID;
			if ( txnID != null )
			{
				// The holder is created uninitialized and then given the element's InnerText.
				// InnerText joins the text of all descendant nodes, not only a direct text child.
				ret._txnID = new QBIDType( false );
				ret._txnID.SetAsString( _txnID.InnerText );
			}
			XmlElement timeCreated = node[ "TimeCreated" ];
			XmlNode _timeCreated = timeCreated;
			if ( timeCreated != null )
			{
				ret._timeCreated = new QBDateTimeType( false );
				ret._timeCreated.SetAsString( _timeCreated.InnerText );
			}
			XmlElement timeModified = node[ "TimeModified" ];
			XmlNode _timeModified = timeModified;
			if ( timeModified != null )
			{
				ret._timeModified = new QBDateTimeType( false );
				ret._timeModified.SetAsString( _timeModified.InnerText );
			}
			XmlElement editSequence = node[ "EditSequence" ];
			XmlNode _editSequence = editSequence;
			if ( editSequence != null )
			{
				ret._editSequence = new QBStringType( false );
				ret._editSequence.SetAsString( _editSequence.InnerText );
			}
			XmlElement txnNumber = node[ "TxnNumber" ];
			XmlNode _txnNumber = txnNumber;
			if ( txnNumber != null )
			{
				ret._txnNumber = new QBIntType( false );
				ret._txnNumber.SetAsString( _txnNumber.InnerText );
			}
			XmlElement payeeEntityRef = node[ "PayeeEntityRef" ];
			XmlNode _payeeEntityRef = payeeEntityRef;
			if ( payeeEntityRef != null )
			{
				// Parsing of the reference's contents is handed to QBBaseRef.FromXml, which
				// receives the whole PayeeEntityRef element.
				ret._payeeEntityRef = QBBaseRef.FromXml( _payeeEntityRef );
			}
			XmlElement aPAccountRef = node[ "APAccountRef" ];
			XmlNode _aPAccountRef = aPAccountRef;
			if ( aPAccountRef != null )
			{
				// The local is spelled aPAccountRef, but it fills the _apaccountRef field that the
				// APAccountRef property returns.
				ret._apaccountRef = QBBaseRef.FromXml( _aPAccountRef );
			}
			XmlElement txnDate = node[ "TxnDate" ];
			XmlNode _txnDate = txnDate;
			if ( txnDate != null )
			{
				ret._txnDate = new QBDateType( false );
				ret._txnDate.SetAsString( _txnDate.InnerText );
			}
			XmlElement creditCardAccountRef = node[ "CreditCardAccountRef" ];
			XmlNode _creditCardAccountRef = creditCardAccountRef;
			if ( creditCardAccountRef != null )
			{
				ret._creditCardAccountRef = QBBaseRef.FromXml( _creditCardAccountRef );
			}
			XmlElement amount = node[ "Amount" ];
			XmlNode _amount = amount;
			if ( amount != null )
			{
				// Amount and AmountInHomeCurrency are parsed independently from their own
				// elements; neither is derived from the other or from ExchangeRate here.
				ret._amount = new QBAmountType( false );
				ret._amount.SetAsString( _amount.InnerText );
			}
			XmlElement currencyRef = node[ "CurrencyRef" ];
			XmlNode _currencyRef = currencyRef;
			if ( currencyRef != null )
			{
				ret._currencyRef = QBBaseRef.FromXml( _currencyRef );
			}
			XmlElement exchangeRate = node[ "ExchangeRate" ];
			XmlNode _exchangeRate = exchangeRate;
			if ( exchangeRate != null )
			{
				ret._exchangeRate = new QBFloatType( false );
				ret._exchangeRate.SetAsString( _exchangeRate.InnerText );
			}
			XmlElement amountInHomeCurrency = node[ "AmountInHomeCurrency" ];
			XmlNode _amountInHomeCurrency = amountInHomeCurrency;
			if ( amountInHomeCurrency != null )
			{
				ret._amountInHomeCurrency = new QBAmountType( false );
				ret._amountInHomeCurrency.SetAsString( _amountInHomeCurrency.InnerText );
			}
			XmlElement refNumber = node[ "RefNumber" ];
			XmlNode _refNumber = refNumber;
			if ( refNumber != null )
			{
				ret._refNumber = new QBStringType( false );
				ret._refNumber.SetAsString( _refNumber.InnerText );
			}
			XmlElement memo = node[ "Memo" ];
			XmlNode _memo = memo;
			if ( memo != null )
			{
				ret._memo = new QBStringType( false );
				ret._memo.SetAsString( _memo.InnerText );
			}
			XmlElement externalGUID = node[ "ExternalGUID" ];
			XmlNode _externalGUID = externalGUID;
			if ( externalGUID != null )
			{
				ret._externalGUID = new QBGUIDType( false );
				ret._externalGUID.SetAsString( _externalGUID.InnerText );
			}
			// A bare name in SelectNodes is a relative XPath that matches only direct children
			// with that name, in document order. AppliedToTxnRet elements nested deeper are not
			// collected.
			XmlNodeList appliedToTxnRetList = node.SelectNodes( "AppliedToTxnRet" );
			XmlNodeList _appliedToTxnRetList = appliedToTxnRetList;
			// The list is created only when at least one element matched. With none, the field
			// stays null rather than becoming an empty list, and ToXml's null check then writes
			// nothing for it.
			if ( appliedToTxnRetList != null && _appliedToTxnRetList.Count > 0 )
			{
				ret._appliedToTxnRetList = new AppliedToTxnRetList( false );
				foreach ( XmlNode ritem in _appliedToTxnRetList )
				{
					// Each matched element is parsed by AppliedToTxnRet.FromXml and added in
					// document order, so a later ToXml emits the items in the order they were
					// read.
					ret._appliedToTxnRetList.Add( AppliedToTxnRet.FromXml( ritem ) );
				}
			}
			XmlNodeList dataExtRetList = node.SelectNodes( "DataExtRet" );
			XmlNodeList _dataExtRetList = dataExtRetList;
			// Same rule as the AppliedToTxnRet list: no matching DataExtRet children leaves the
			// field null.
			if ( dataExtRetList != null && _dataExtRetList.Count > 0 )
			{
				ret._dataExtRetList = new DataExtRetList( false );
				foreach ( XmlNode ritem in _dataExtRetList )
				{
					ret._dataExtRetList.Add( DataExtRet.FromXml( ritem ) );
				}
			}
			return ret;
		}
	}
}
