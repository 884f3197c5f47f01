/*
 * Converts a credit-memo group line as returned in a response between object and XML form. ToXml
 * writes each populated field, then each nested returned line and each DataExtRet entry, as child
 * elements of a parent node. The static FromXml reverses this by reading the same element names.
 * Both methods use one fixed field order, which decides the order of the emitted elements. Fields
 * left null are not written, and FromXml leaves null every field whose element it does not find.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{

	public class CreditMemoLineGroupRet : ICreditMemoLineGroupRet, IQBBase
	{
		#region Private Members
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private QBBoolType _isPrintItemsInGroup;
		private QBAmountType _totalAmount;
		private QBDateType _serviceDate;
		private CreditMemoLineRetList _creditMemoLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Runtime type returned by Type; unlike the other fields it is set whether init is true or
		/// false.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoLineGroupRet));
		#endregion

		#region Constructors
		/// <summary>
		/// Make an instance, and decide if the contents will be set 
		/// to empty() or to nil in output.
		/// </summary>
		/// <param name="init">If True contained mutable values
		/// will be empty by default. If false, mutables values will 
		/// be nil by default and will not be output in xml.
		/// </param>
		internal CreditMemoLineGroupRet(bool init)
		{
			// With init false nothing below runs and all eleven fields other than _type stay null;
			// ToXml skips null fields, and FromXml relies on that to keep missing elements
			// missing.
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemGroupRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_isPrintItemsInGroup = new QBBoolType(true);
			_totalAmount = new QBAmountType(true);
			_serviceDate = new QBDateType(true);
			_creditMemoLineRetList = new CreditMemoLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Properties expose interfaces and have no setters; values change through the returned
		/// objects, and a property reads null when the instance came from FromXml without that
		/// element.
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID
		{
			get { return _txnLineID; }
		}
		[XmlElement("ItemGroupRef")]
		public IQBBaseRef ItemGroupRef
		{
			get { return _itemGroupRef; }
		}
		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get { return _desc; }
		}
		[XmlElement("Quantity")]
		public IQBQuanType Quantity
		{
			get { return _quantity; }
		}
		[XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get { return _unitOfMeasure; }
		}
		[XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef
		{
			get { return _overrideUOMSetRef; }
		}
		[XmlElement("IsPrintItemsInGroup")]
		public IQBBoolType IsPrintItemsInGroup
		{
			get { return _isPrintItemsInGroup; }
		}
		[XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount
		{
			get { return _totalAmount; }
		}
		[XmlElement("ServiceDate")]
		public IQBDateType ServiceDate
		{
			get { return _serviceDate; }
		}
		[XmlElement("CreditMemoLineRet")]
		public ICreditMemoLineRetList CreditMemoLineRetList
		{
			get { return _creditMemoLineRetList; }
		}
		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Write the contents of this object to the xml parent node
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			// Each element is made through parent.OwnerDocument, so parent must be a node inside a
			// document rather than the XmlDocument itself. Scalars such as TxnLineID are written
			// only when IsSet() is true; a null ToXmlString() still yields the element, empty.
			if( _txnLineID != null && _txnLineID.IsSet() )
			{
				XmlElement xmlTxnLineID = parent.OwnerDocument.CreateElement( "TxnLineID" );
				string tempTxnLineID = _txnLineID.ToXmlString();
				if( tempTxnLineID != null ) xmlTxnLineID.InnerText = tempTxnLineID;
				parent.AppendChild( xmlTxnLineID );
			}
			// A reference writes into a detached element that is attached only if it received
			// children, so it needs no IsSet() test and an empty reference emits nothing.
			if( _itemGroupRef != null )
			{
				XmlElement xmlItemGroupRef = parent.OwnerDocument.CreateElement( "ItemGroupRef" );
				_itemGroupRef.ToXml( xmlItemGroupRef );
				if(xmlItemGroupRef.HasChildNodes)
					parent.AppendChild( xmlItemGroupRef );
			}
			if( _desc != null && _desc.IsSet() )
			{
				XmlElement xmlDesc = parent.OwnerDocument.CreateElement( "Desc" );
				string tempDesc = _desc.ToXmlString();
				if( tempDesc != null ) xmlDesc.InnerText = tempDesc;
				parent.AppendChild( xmlDesc );
			}
			if( _quantity != null && _quantity.IsSet() )
			{
				XmlElement xmlQuantity = parent.OwnerDocument.CreateElement( "Quantity" );
				string tempQuantity = _quantity.ToXmlString();
				if( tempQuantity != null ) xmlQuantity.InnerText = tempQuantity;
				parent.AppendChild( xmlQuantity );
			}
			if( _unitOfMeasure != null && _unitOfMeasure.IsSet() )
			{
				XmlElement xmlUnitOfMeasure = parent.OwnerDocument.CreateElement( "UnitOfMeasure" );
				string tempUnitOfMeasure = _unitOfMeasure.ToXmlString();
				if( tempUnitOfMeasure != null ) xmlUnitOfMeasure.InnerText = tempUnitOfMeasure;
				parent.AppendChild( xmlUnitOfMeasure );
			}
			if( _overrideUOMSetRef != null )
			{
				XmlElement xmlOverrideUOMSetRef = parent.OwnerDocument.CreateElement( "OverrideUOMSetRef" );
				_overrideUOMSetRef.ToXml( xmlOverrideUOMSetRef );
				if(xmlOverrideUOMSetRef.HasChildNodes)
					parent.AppendChild( xmlOverrideUOMSetRef );
			}
			// IsPrintItemsInGroup and TotalAmount follow the same IsSet() rule as the other
			// scalars; the text written is whatever ToXmlString() returns.
			if( _isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet() )
			{
				XmlElement xmlIsPrintItemsInGroup = parent.OwnerDocument.CreateElement( "IsPrintItemsInGroup" );
				string tempIsPrintItemsInGroup = _isPrintItemsInGroup.ToXmlString();
				if( tempIsPrintItemsInGroup != null ) xmlIsPrintItemsInGroup.InnerText = tempIsPrintItemsInGroup;
				parent.AppendChild( xmlIsPrintItemsInGroup );
			}
			if( _totalAmount != null && _totalAmount.IsSet() )
			{
				XmlElement xmlTotalAmount = parent.OwnerDocument.CreateElement( "TotalAmount" );
				string tempTotalAmount = _totalAmount.ToXmlString();
				if( tempTotalAmount != null ) xmlTotalAmount.InnerText = tempTotalAmount;
				parent.AppendChild( xmlTotalAmount );
			}
			if( _serviceDate != null && _serviceDate.IsSet() )
			{
				XmlElement xmlServiceDate = parent.OwnerDocument.CreateElement( "ServiceDate" );
				string tempServiceDate = _serviceDate.ToXmlString();
				if( tempServiceDate != null ) xmlServiceDate.InnerText = tempServiceDate;
				parent.AppendChild( xmlServiceDate );
			}
			// Nested lines are written after all scalar fields and before the DataExtRet entries;
			// each element is appended before the item fills it, so an item that writes nothing
			// still leaves an empty CreditMemoLineRet element.
			if(_creditMemoLineRetList != null)
			{
				foreach( CreditMemoLineRet creditMemoLineRet in _creditMemoLineRetList )
				{
					XmlElement xmlCreditMemoLineRet = parent.OwnerDocument.CreateElement( "CreditMemoLineRet" );
					parent.AppendChild( xmlCreditMemoLineRet );
					creditMemoLineRet.ToXml(xmlCreditMemoLineRet);
				}
			}
			// DataExtRet entries come last; a null list writes nothing, as it does after FromXml
			// finds no DataExtRet children.
			if(_dataExtRetList != null)
			{
				foreach( DataExtRet dataExtRet in _dataExtRetList )
				{
					XmlElement xmlDataExtRet = parent.OwnerDocument.CreateElement( "DataExtRet" );
					parent.AppendChild( xmlDataExtRet );
					dataExtRet.ToXml(xmlDataExtRet);
				}
			}
		}
		#endregion

		#region Deserialize
		/// <summary>
		/// Factory method to create a new instance of this object from the
		/// given xml node.
		/// </summary>
		/// <param name="node">The xml to parse to create this object.</param>
		internal static CreditMemoLineGroupRet FromXml( XmlNode node )
		{
			// Starting with init false keeps each field null until its element is found below.
			CreditMemoLineGroupRet obj = new CreditMemoLineGroupRet(false);
			// Each indexer lookup takes only the first direct child with that name, and its text
			// is stored raw via SetAsString; a second TxnLineID child would be ignored.
			XmlElement xmlTxnLineID = node["TxnLineID"];
			if( xmlTxnLineID != null )
			{
				obj._txnLineID = new QBIDType(false);
				obj._txnLineID.SetAsString( xmlTxnLineID.InnerText );
			}
			XmlElement xmlItemGroupRef = node["ItemGroupRef"];
			if( xmlItemGroupRef != null )
			{
				obj._itemGroupRef = QBBaseRef.FromXml(xmlItemGroupRef);
			}
			XmlElement xmlDesc = node["Desc"];
			if( xmlDesc != null )
			{
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString( xmlDesc.InnerText );
			}
			XmlElement xmlQuantity = node["Quantity"];
			if( xmlQuantity != null )
			{
				obj._quantity = new QBQuanType(false);
				obj._quantity.SetAsString( xmlQuantity.InnerText );
			}
			XmlElement xmlUnitOfMeasure = node["UnitOfMeasure"];
			if( xmlUnitOfMeasure != null )
			{
				obj._unitOfMeasure = new QBStringType(false);
				obj._unitOfMeasure.SetAsString( xmlUnitOfMeasure.InnerText );
			}
			XmlElement xmlOverrideUOMSetRef = node["OverrideUOMSetRef"];
			if( xmlOverrideUOMSetRef != null )
			{
				obj._overrideUOMSetRef = QBBaseRef.FromXml(xmlOverrideUOMSetRef);
			}
			// The flag and amount are kept as element text; for <TotalAmount>25.00</TotalAmount>,
			// SetAsString receives 25.00, and any parsing is left to those types.
			XmlElement xmlIsPrintItemsInGroup = node["IsPrintItemsInGroup"];
			if( xmlIsPrintItemsInGroup != null )
			{
				obj._isPrintItemsInGroup = new QBBoolType(false);
				obj._isPrintItemsInGroup.SetAsString( xmlIsPrintItemsInGroup.InnerText );
			}
			XmlElement xmlTotalAmount = node["TotalAmount"];
			if( xmlTotalAmount != null )
			{
				obj._totalAmount = new QBAmountType(false);
				obj._totalAmount.SetAsString( xmlTotalAmount.InnerText );
			}
			XmlElement xmlServiceDate = node["ServiceDate"];
			if( xmlServiceDate != null )
			{
				obj._serviceDate = new QBDateType(false);
				obj._serviceDate.SetAsString( xmlServiceDate.InnerText );
			}
			// SelectNodes with a bare name returns every direct CreditMemoLineRet child in
			// document order; each is parsed by its own FromXml, and with none the list stays null
			// instead of empty.
			XmlNodeList listCreditMemoLineRet = node.SelectNodes("CreditMemoLineRet");
			if(listCreditMemoLineRet != null && listCreditMemoLineRet.Count > 0)
			{
				obj._creditMemoLineRetList = new CreditMemoLineRetList(false);
				foreach( XmlNode creditMemoLineRet in listCreditMemoLineRet)
				{
					obj._creditMemoLineRetList.Add(CreditMemoLineRet.FromXml(creditMemoLineRet));
				}
			}
			// DataExtRet children are gathered the same way; for a node with two of them the list
			// holds two entries in their document order.
			XmlNodeList listDataExtRet = node.SelectNodes("DataExtRet");
			if(listDataExtRet != null && listDataExtRet.Count > 0)
			{
				obj._dataExtRetList = new DataExtRetList(false);
				foreach( XmlNode dataExtRet in listDataExtRet)
				{
					obj._dataExtRetList.Add(DataExtRet.FromXml(dataExtRet));
				}
			}
			// The returned object's non-null fields match exactly the element names found in node,
			// taking the first of any duplicated single-value element.
			return obj;
		}

		#endregion


	}
}
