/*
 * Converts a group line for modifying a credit memo between object and XML form: ToXml appends
 * populated fields to a parent node as child elements, and the static FromXml reads them back into
 * a new instance. Besides its own scalar and reference fields, the group carries a nested list of
 * line modifications, each serialized through its own ToXml and FromXml. Fields are handled in one
 * fixed order both ways, and a null field is never written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{

	public class CreditMemoLineGroupMod : ICreditMemoLineGroupMod, IQBBase
	{
		#region Private Members
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private CreditMemoLineModList _creditMemoLineModList;
		/// <summary>
		/// Runtime type handed out by Type; it is set on every instance, including those made by
		/// FromXml.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoLineGroupMod));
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
		internal CreditMemoLineGroupMod(bool init)
		{
			// Returning early leaves all fields null, the state FromXml needs so that elements
			// absent from its input stay absent on output.
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemGroupRef = new QBBaseRef(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_creditMemoLineModList = new CreditMemoLineModList(true);
		}
		#endregion

		#region Properties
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
		[XmlElement("CreditMemoLineMod")]
		public ICreditMemoLineModList CreditMemoLineModList
		{
			get { return _creditMemoLineModList; }
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Write the contents of this object to the xml parent node
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			// Elements are created via parent.OwnerDocument, so parent must be a node within a
			// document, not the XmlDocument itself. TxnLineID comes first and appears only when
			// IsSet() is true.
			if( _txnLineID != null && _txnLineID.IsSet() )
			{
				XmlElement xmlTxnLineID = parent.OwnerDocument.CreateElement( "TxnLineID" );
				string tempTxnLineID = _txnLineID.ToXmlString();
				if( tempTxnLineID != null ) xmlTxnLineID.InnerText = tempTxnLineID;
				parent.AppendChild( xmlTxnLineID );
			}
			// A reference is serialized into a detached element first and attached only if it
			// produced child nodes, so no IsSet() check is needed here.
			if( _itemGroupRef != null )
			{
				XmlElement xmlItemGroupRef = parent.OwnerDocument.CreateElement( "ItemGroupRef" );
				_itemGroupRef.ToXml( xmlItemGroupRef );
				if(xmlItemGroupRef.HasChildNodes)
					parent.AppendChild( xmlItemGroupRef );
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
			// Each nested modification gets its own element, appended before its contents are
			// written, so an item that writes nothing still yields an empty CreditMemoLineMod
			// element.
			if(_creditMemoLineModList != null)
			{
				foreach( CreditMemoLineMod creditMemoLineMod in _creditMemoLineModList )
				{
					XmlElement xmlCreditMemoLineMod = parent.OwnerDocument.CreateElement( "CreditMemoLineMod" );
					parent.AppendChild( xmlCreditMemoLineMod );
					creditMemoLineMod.ToXml(xmlCreditMemoLineMod);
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
		internal static CreditMemoLineGroupMod FromXml( XmlNode node )
		{
			// init false keeps every field null until a matching element is found.
			CreditMemoLineGroupMod obj = new CreditMemoLineGroupMod(false);
			// node["TxnLineID"] takes only the first direct child element of that name; its text
			// is stored raw, so <TxnLineID>12-AB</TxnLineID> gives the string 12-AB.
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
			// Every direct CreditMemoLineMod child is parsed in document order; with none the list
			// stays null, so ToXml writes no nested lines.
			XmlNodeList listCreditMemoLineMod = node.SelectNodes("CreditMemoLineMod");
			if(listCreditMemoLineMod != null && listCreditMemoLineMod.Count > 0)
			{
				obj._creditMemoLineModList = new CreditMemoLineModList(false);
				foreach( XmlNode creditMemoLineMod in listCreditMemoLineMod)
				{
					obj._creditMemoLineModList.Add(CreditMemoLineMod.FromXml(creditMemoLineMod));
				}
			}
			return obj;
		}

		#endregion


	}
}
