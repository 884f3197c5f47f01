using System;
using System.Collections.Concurrent;
using System.Xml;
using Zenlenix.QbfcNet;
using Zenlenix.QbfcNet.Interop;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// File:            QbTypes\ItemNonInventoryRet.cs.
	/// Description:     This source file defines classes for each qbXML element of type ItemNonInventoryRet.
	/// Version:         $Id$
	/// QuickBooks:      For use with QBFC 10.0 Type Library
	/// Last Modified:   Sep-14-2013
	/// </summary>
	public class ItemNonInventoryRet : IItemNonInventoryRet
	{
		#region Private Members

		/// <summary>
		/// Instantiate this object to indicate the object type of the container.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemNonInventoryRet));

		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBStringType _fullName;
		private QBStringType _barCodeValue;
		private QBBoolType _isActive;
		private QBBaseRef _classRef;
		private QBBaseRef _parentRef;
		private QBIntType _sublevel;
		private QBStringType _manufacturerPartNumber;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private ORSalesPurchase _orsalesPurchase;
		private QBGUIDType _externalGUID;
		private DataExtRetList _dataExtRetList;

		#endregion

		#region Constructors

		/// <summary>
		/// With init false every field stays null for FromXml to fill only from elements that are
		/// present. With init true each field gets an unset holder, and untouched fields write
		/// nothing.
		/// </summary>
		internal ItemNonInventoryRet(bool init)
		{
			if (!init)
			{
				return;
			}

			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_fullName = new QBStringType(true);
			_barCodeValue = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_parentRef = new QBBaseRef(true);
			_sublevel = new QBIntType(true);
			_manufacturerPartNumber = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			// The OR aggregate is created empty. Its ToXml writes its choice elements directly
			// under this item's node.
			_orsalesPurchase = new ORSalesPurchase(true);
			_externalGUID = new QBGUIDType(true);
			_dataExtRetList = new DataExtRetList(true);

			return;
		}

		#endregion

		#region Public Members Inherited From IOptionalElement

		/// <summary>
		/// Object type of this object. The type can be used to test against QBFC object types.
		/// </summary>
		/// <code>
		/// // Test if an object is a certain type:
		/// if (objItemNonInventoryRet.Type.Is(typeof(ItemNonInventoryRet))) { ... }
		/// // Test if an object is of some base type as well:
		/// if (objIObject.Type.IsOf(typeof(QBBaseRef))) { ... }
		/// // Test if object inherits from some QBFC object type: 
		/// if (objItemNonInventoryRet.Type.InheritsFrom(typeof(QBBaseRef)) { ... }
		/// </code>
		public IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		#region Public Properties (QBFC Object Properties)

		/// <summary>
		/// Unique identifier of <b>ListID</b>.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{ 
			get
			{
				return _listID; 
			} 
		}

		/// <summary>
		/// Time of record creation.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{ 
			get
			{
				return _timeCreated; 
			} 
		}

		/// <summary>
		/// Time the record was modified.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{ 
			get
			{
				return _timeModified; 
			} 
		}

		/// <summary>
		/// EditSequence is the unique version number for the object. This is used when modifying objects.
		/// </summary>
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{ 
			get
			{
				return _editSequence; 
			} 
		}

		/// <summary>
		/// Name of the object being added or returned.<br/>
		/// -When adding an item, you can add values for QBFC_API-type attributes as you drill down into the structure of QBFC_API objects.<br/>
		/// -<b>Note:</b> Attributes must be added before aggregates.<br/>
		/// This code example illustrates how to add a name.
		/// </summary>
		/// <code>
		/// // Create the Add Request for the Item.
		/// string requestID = requestMsgSet.AppendItemNonInventoryAddRq();
		/// 
		/// // Populate some of the fields. 
		/// IItemNonInventoryAdd itemAdd = (IItemNonInventoryAdd)requestMsgSet.GetRequest(requestID);
		/// itemAdd.Name.SetValue("computer_parts");
		/// </code>
		/// </summary>
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name
		{ 
			get
			{
				return _name; 
			} 
		}

		/// <summary>
		/// Unique name of the object being returned from the generic class.<br/>
		/// This code example illustrates how to obtain the full name.
		/// </summary>
		/// <code>
		/// // Loop through the QBFCMgr to find the full name of the item and 
		/// // print the request and response XML.
		/// for (int i = 0; i &lt; itemQuery.Count; i++)
		/// {
		///   IQBBase itemBase = (IQBBase)itemQuery.GetAt(i);
		///   Console.WriteLine("Item name is " + 
		///     ((IItemNonInventoryRet)itemBase).FullName.GetValue());
		/// }
		/// </code>
		/// </summary>
		[System.Xml.Serialization.XmlElement("FullName")]
		public IQBStringType FullName
		{ 
			get
			{
				return _fullName; 
			} 
		}

		/// <summary>
		/// Barcode value of an item.
		/// </summary>
		[System.Xml.Serialization.XmlElement("BarCodeValue")]
		public IQBStringType BarCodeValue
		{ 
			get
			{
				return _barCodeValue; 
			} 
		}

		/// <summary>
		/// If true, item is visible in some view of QuickBooks UI. <b>IsActive</b> can be specified on <b>ItemNonInventoryMod</b>.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive
		{ 
			get
			{
				return _isActive; 
			} 
		}

		/// <summary>
		/// Class associated with the item. <b>ClassRef</b> aggregate allow you to create a reference when you are adding or modifying the transaction or list. You must include the <b>ListID</b> or <b>FullName</b> from the object you are referencing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{ 
			get
			{
				return _classRef; 
			} 
		}

		/// <summary>
		/// Parent item is associated with.<br/>
		/// <b>ParentRef</b> aggregate allow you to create a reference when you are adding or modifying the transaction or list. You must include the <b>ListID</b> or <b>FullName</b> from the object you are referencing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ParentRef")]
		public IQBBaseRef ParentRef
		{ 
			get
			{
				return _parentRef; 
			} 
		}

		/// <summary>
		/// Level of item within the list hierarchy.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Sublevel")]
		public IQBIntType Sublevel
		{ 
			get
			{
				return _sublevel; 
			} 
		}

		/// <summary>
		/// Manufacturer's part number.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ManufacturerPartNumber")]
		public IQBStringType ManufacturerPartNumber
		{ 
			get
			{
				return _manufacturerPartNumber; 
			} 
		}

		/// <summary>
		/// Reference to unit of measure set associated with item.
		/// </summary>
		[System.Xml.Serialization.XmlElement("UnitOfMeasureSetRef")]
		public IQBBaseRef UnitOfMeasureSetRef
		{ 
			get
			{
				return _unitOfMeasureSetRef; 
			} 
		}

		/// <summary>
		/// Is tax included for this item.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{ 
			get
			{
				return _isTaxIncluded; 
			} 
		}

		/// <summary>
		/// Contains a reference to some transaction line.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{ 
			get
			{
				return _salesTaxCodeRef; 
			} 
		}

		/// <summary>
		/// Aggregate type containing the various purchase information sources contained under the inventory object.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORSalesPurchase")]
		public IORSalesPurchase ORSalesPurchase
		{ 
			get
			{
				return _orsalesPurchase; 
			} 
		}

		/// <summary>
		/// Corresponds to the <b>ExternalGUID</b> field in QuickBooks.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{ 
			get
			{
				return _externalGUID; 
			} 
		}

		/// <summary>
		/// Data extension type, allowing users to add their own data to QuickBooks.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		#endregion

		#region To XML
		/// <summary>
		/// Converts .NET internal objects to QBFC objects in form of XML format. Used internally.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Only add the nodes that are actually set.

			if (_listID != null && _listID.IsSet())
			{
				// The blocks run in the order the elements appear in the output, so a reordered
				// block moves its element among the siblings.
				XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
				string s = _listID.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				// A set value whose ToXmlString returns null still yields an empty ListID element.
				parent.AppendChild(elem);
			}

			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("TimeCreated");
				string s = _timeCreated.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("TimeModified");
				string s = _timeModified.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
				string s = _editSequence.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_name != null && _name.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Name");
				string s = _name.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_fullName != null && _fullName.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("FullName");
				string s = _fullName.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_barCodeValue != null && _barCodeValue.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("BarCodeValue");
				string s = _barCodeValue.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
				string s = _isActive.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			// Reference elements are appended only when the reference wrote at least one child. An
			// empty ClassRef, ParentRef, UnitOfMeasureSetRef or SalesTaxCodeRef therefore produces
			// nothing.
			var classRef = _classRef;
			if (classRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var parentRef = _parentRef;
			if (parentRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ParentRef");
				parentRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			if (_sublevel != null && _sublevel.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Sublevel");
				string s = _sublevel.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
				string s = _manufacturerPartNumber.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var unitOfMeasureSetRef = _unitOfMeasureSetRef;
			if (unitOfMeasureSetRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
				unitOfMeasureSetRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string s = _isTaxIncluded.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var salesTaxCodeRef = _salesTaxCodeRef;
			if (salesTaxCodeRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var orsalesPurchase = _orsalesPurchase;
			if (orsalesPurchase != null)
			{
				// This writes into parent itself, not into a wrapper element.
				orsalesPurchase.ToXml(parent);
			}

			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ExternalGUID");
				string s = _externalGUID.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var dataExtRetList = _dataExtRetList;
			if (dataExtRetList != null)
			{
				// Each entry becomes a separate DataExtRet sibling. The element is appended before
				// it is filled, so even an entry that writes nothing leaves an empty element.
				foreach (DataExtRet item in dataExtRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem);
					item.ToXml(elem);
				}
			}
		}
		#endregion

		#region From XML
		/// <summary>
		/// Parse QBXML response and return a collection corresponding to the same response. Used internally.
		/// Note:
		/// 1) 1) compare the xml tag with the native api is required!
		/// 2) some of its contained tags may be appextension.
		/// </summary>
		internal static ItemNonInventoryRet FromXml(XmlNode node)
		{
			// Instantiate the class and populate its immediate value.
			// If additional children is defined in QBXML, populate them recursively, too.

			ItemNonInventoryRet obj = new ItemNonInventoryRet(false);

			XmlNode childNode = null;
			// node[name] takes the first matching child only. Absent elements leave the
			// corresponding field null, and the getters return that null.
			if ((childNode = node["ListID"]) != null)
			{
				obj._listID = new QBIDType(false);
				// The element text goes to the holder unparsed here, and an empty element becomes
				// an empty string.
				obj._listID.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["TimeCreated"]) != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["TimeModified"]) != null)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["EditSequence"]) != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["Name"]) != null)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["FullName"]) != null)
			{
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["BarCodeValue"]) != null)
			{
				obj._barCodeValue = new QBStringType(false);
				obj._barCodeValue.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["IsActive"]) != null)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["ClassRef"]) != null)
			{
				obj._classRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["ParentRef"]) != null)
			{
				obj._parentRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["Sublevel"]) != null)
			{
				obj._sublevel = new QBIntType(false);
				obj._sublevel.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["ManufacturerPartNumber"]) != null)
			{
				obj._manufacturerPartNumber = new QBStringType(false);
				obj._manufacturerPartNumber.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["UnitOfMeasureSetRef"]) != null)
			{
				obj._unitOfMeasureSetRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["IsTaxIncluded"]) != null)
			{
				obj._isTaxIncluded = new QBBoolType(false);
				obj._isTaxIncluded.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["SalesTaxCodeRef"]) != null)
			{
				obj._salesTaxCodeRef = QBBaseRef.FromXml(childNode);
			}

			// This is read from the item node itself, because the OR choice elements are its
			// direct children. It runs whether or not either choice appears.
			obj._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml(node);

			if ((childNode = node["ExternalGUID"]) != null)
			{
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(childNode.InnerText);
			}

			XmlNodeList nodeList = null;
			// Only direct DataExtRet children are collected. If there are none, the list is left
			// null rather than empty.
			if ((nodeList = node.SelectNodes("DataExtRet")) != null && nodeList.Count > 0)
			{
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in nodeList)
				{
					obj._dataExtRetList.Add(DataExtRet.FromXml(item));
				}
			}

			return obj;
		}
		#endregion

	}
}
