/*
 * Converts a group line for adding to a credit memo between object and XML form: ToXml writes each
 * populated field as a child element of a caller-supplied parent node, and the static FromXml
 * builds a new instance from a node's child elements. Both walk the fields in the same fixed
 * order, which sets the order of the emitted elements. A null field is skipped on output, so an
 * instance parsed from XML writes nothing for elements that were missing. An instance built with
 * init true starts with every field present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{

	public class CreditMemoLineGroupAdd : ICreditMemoLineGroupAdd, IQBBase
	{
		#region Private Members
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBDateType _serviceDate;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private DataExtList _dataExtList;
		/// <summary>
		/// Records this class's runtime type for the Type property; it is the only field set on
		/// every instance, whatever init is passed.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoLineGroupAdd));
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
		internal CreditMemoLineGroupAdd(bool init)
		{
			// With init false every field stays null, which ToXml treats as absent; FromXml
			// depends on this so that only elements found in the source node become non-null.
			if (!init) return;
			_itemGroupRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_serviceDate = new QBDateType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_dataExtList = new DataExtList(true);
		}
		#endregion

		#region Properties
		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The properties have no setters, so callers change values through the returned objects;
		/// on an instance from FromXml, a property whose element was missing returns null.
		/// </summary>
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
		[XmlElement("ServiceDate")]
		public IQBDateType ServiceDate
		{
			get { return _serviceDate; }
		}
		[XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get { return _inventorySiteRef; }
		}
		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get { return _inventorySiteLocationRef; }
		}
		[XmlElement("DataExt")]
		public IDataExtList DataExtList
		{
			get { return _dataExtList; }
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Write the contents of this object to the xml parent node
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			// parent must sit inside a document, since each element is created through
			// parent.OwnerDocument, which is null for an XmlDocument itself. References skip the
			// IsSet() test: the ref writes into a detached element that is attached only if it
			// gained children, so an empty ref leaves no trace.
			if( _itemGroupRef != null )
			{
				XmlElement xmlItemGroupRef = parent.OwnerDocument.CreateElement( "ItemGroupRef" );
				_itemGroupRef.ToXml( xmlItemGroupRef );
				if(xmlItemGroupRef.HasChildNodes)
					parent.AppendChild( xmlItemGroupRef );
			}
			// Scalars are written only when IsSet() is true; if ToXmlString() yields null the
			// element is still appended, just with no text.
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
			if( _serviceDate != null && _serviceDate.IsSet() )
			{
				XmlElement xmlServiceDate = parent.OwnerDocument.CreateElement( "ServiceDate" );
				string tempServiceDate = _serviceDate.ToXmlString();
				if( tempServiceDate != null ) xmlServiceDate.InnerText = tempServiceDate;
				parent.AppendChild( xmlServiceDate );
			}
			if( _inventorySiteRef != null )
			{
				XmlElement xmlInventorySiteRef = parent.OwnerDocument.CreateElement( "InventorySiteRef" );
				_inventorySiteRef.ToXml( xmlInventorySiteRef );
				if(xmlInventorySiteRef.HasChildNodes)
					parent.AppendChild( xmlInventorySiteRef );
			}
			if( _inventorySiteLocationRef != null )
			{
				XmlElement xmlInventorySiteLocationRef = parent.OwnerDocument.CreateElement( "InventorySiteLocationRef" );
				_inventorySiteLocationRef.ToXml( xmlInventorySiteLocationRef );
				if(xmlInventorySiteLocationRef.HasChildNodes)
					parent.AppendChild( xmlInventorySiteLocationRef );
			}
			// Each item gets its own DataExt element, attached before the item fills it, so the
			// element stays even if the item writes nothing.
			if(_dataExtList != null)
			{
				foreach( DataExt dataExt in _dataExtList )
				{
					XmlElement xmlDataExt = parent.OwnerDocument.CreateElement( "DataExt" );
					parent.AppendChild( xmlDataExt );
					dataExt.ToXml(xmlDataExt);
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
		internal static CreditMemoLineGroupAdd FromXml( XmlNode node )
		{
			CreditMemoLineGroupAdd obj = new CreditMemoLineGroupAdd(false);
			// The indexer returns only the first direct child element with this name; later
			// duplicates are ignored.
			XmlElement xmlItemGroupRef = node["ItemGroupRef"];
			if( xmlItemGroupRef != null )
			{
				obj._itemGroupRef = QBBaseRef.FromXml(xmlItemGroupRef);
			}
			XmlElement xmlDesc = node["Desc"];
			if( xmlDesc != null )
			{
				// Text is passed on unparsed through SetAsString; for <Desc>Widgets</Desc>, _desc
				// receives Widgets.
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
			XmlElement xmlServiceDate = node["ServiceDate"];
			if( xmlServiceDate != null )
			{
				obj._serviceDate = new QBDateType(false);
				obj._serviceDate.SetAsString( xmlServiceDate.InnerText );
			}
			XmlElement xmlInventorySiteRef = node["InventorySiteRef"];
			if( xmlInventorySiteRef != null )
			{
				obj._inventorySiteRef = QBBaseRef.FromXml(xmlInventorySiteRef);
			}
			XmlElement xmlInventorySiteLocationRef = node["InventorySiteLocationRef"];
			if( xmlInventorySiteLocationRef != null )
			{
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(xmlInventorySiteLocationRef);
			}
			// A bare name makes SelectNodes match every direct child named DataExt, in document
			// order; with no match _dataExtList stays null rather than becoming an empty list.
			XmlNodeList listDataExt = node.SelectNodes("DataExt");
			if(listDataExt != null && listDataExt.Count > 0)
			{
				obj._dataExtList = new DataExtList(false);
				foreach( XmlNode dataExt in listDataExt)
				{
					obj._dataExtList.Add(DataExt.FromXml(dataExt));
				}
			}
			return obj;
		}

		#endregion


	}
}
