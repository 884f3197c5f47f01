/*
 * Holds an item-group line to be added to an estimate and converts it to and from XML. References
 * become wrapper elements that are kept only when they receive children, scalars are written only
 * when set, and DataExt entries become repeated sibling elements at the end. There are no
 * choice-group fields, so every value sits under its own named element. FromXml allocates a field
 * only for the elements it finds and leaves the rest null, so ToXml omits them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for EstimateLineGroupAdd.
	/// </summary>
	public class EstimateLineGroupAdd:  IEstimateLineGroupAdd 
	{
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private DataExtList _dataExtList;

		private ObjectType _type = new ObjectType(typeof(EstimateLineGroupAdd));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal EstimateLineGroupAdd(bool init)
		{
			// With init false all seven fields stay null for FromXml to fill. With init true each
			// gets an empty holder ready to be set through the properties.
			if (!init) return;
			_itemGroupRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_dataExtList = new DataExtList(true);
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}				

		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ItemGroupRef value.</value>

		[XmlElement("ItemGroupRef")]
		public IQBBaseRef ItemGroupRef
		{
			// Returns the field itself, which is null after FromXml when no ItemGroupRef element
			// was present.
			get
			{
				return _itemGroupRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Desc value.</value>

		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get
			{
				return _desc;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Quantity value.</value>

		[XmlElement("Quantity")]
		public IQBQuanType Quantity
		{
			get
			{
				return _quantity;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is UnitOfMeasure value.</value>

		[XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get
			{
				return _unitOfMeasure;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is InventorySiteRef value.</value>

		[XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get
			{
				return _inventorySiteRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is InventorySiteLocationRef value.</value>

		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get
			{
				return _inventorySiteLocationRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is DataExt value.</value>

		[XmlElement("DataExt")]
		public IDataExtList DataExtList
		{
			get
			{
				return _dataExtList;
			}
		}
	
		/// <summary>
		/// Output order is ItemGroupRef, Desc, Quantity, UnitOfMeasure, InventorySiteRef,
		/// InventorySiteLocationRef, then the DataExt entries. parent must have an OwnerDocument to
		/// create elements from.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_itemGroupRef != null) 
			{
				// The wrapper is attached only if the reference wrote child nodes into it, so an
				// unset ItemGroupRef leaves no empty element.
				XmlElement field1 = parent.OwnerDocument.CreateElement("ItemGroupRef");
				_itemGroupRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_desc != null && _desc.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Desc");
				string ts = _desc.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			// For example, with only Quantity set after new EstimateLineGroupAdd(true), the output
			// holds just a Quantity element. If ToXmlString returns null, the element is still
			// appended, just with no text.
			if (_quantity != null && _quantity.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Quantity");
				string ts = _quantity.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string ts = _unitOfMeasure.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_inventorySiteRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_inventorySiteLocationRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_dataExtList != null)
			{
				// Each entry's DataExt element is attached before the entry fills it, so the
				// element appears even if the entry writes nothing.
				foreach (DataExt x in _dataExtList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("DataExt");
					parent.AppendChild(field); 
					x.ToXml(field);
				}
			}
		}

		/// <summary>
		/// Expects the element whose children are the fields. Each field is looked up by name, and
		/// only the first matching child is used.
		/// </summary>
		internal static EstimateLineGroupAdd FromXml(XmlNode node)
		{
			EstimateLineGroupAdd o = new EstimateLineGroupAdd(false);
			XmlElement xn1 = node["ItemGroupRef"];
			if (xn1 != null)
			{
				o._itemGroupRef = QBBaseRef.FromXml(xn1);
			}
			XmlElement xn2 = node["Desc"];
			if (xn2 != null)
			{
				o._desc = new QBStringType(false);
				o._desc.SetAsString(xn2.InnerText);
			}
			XmlElement xn3 = node["Quantity"];
			if (xn3 != null)
			{
				o._quantity = new QBQuanType(false);
				o._quantity.SetAsString(xn3.InnerText);
			}
			XmlElement xn4 = node["UnitOfMeasure"];
			if (xn4 != null)
			{
				o._unitOfMeasure = new QBStringType(false);
				o._unitOfMeasure.SetAsString(xn4.InnerText);
			}
			XmlElement xn5 = node["InventorySiteRef"];
			if (xn5 != null)
			{
				o._inventorySiteRef = QBBaseRef.FromXml(xn5);
			}
			XmlElement xn6 = node["InventorySiteLocationRef"];
			if (xn6 != null)
			{
				o._inventorySiteLocationRef = QBBaseRef.FromXml(xn6);
			}
			{
				// If there are no DataExt children, _dataExtList stays null instead of becoming an
				// empty list, and ToXml treats that as nothing to write.
				XmlNodeList nodeList = node.SelectNodes("DataExt");
				if ((nodeList != null) && (nodeList.Count>0))
				{
					o._dataExtList = new DataExtList(false);
					foreach (XmlNode n in nodeList)
							o._dataExtList.Add(DataExt.FromXml(n));
				}
			}
			return o;
		}
	}
}
