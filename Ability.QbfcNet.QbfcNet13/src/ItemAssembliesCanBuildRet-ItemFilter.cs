/*
 * Three classes that carry data to and from XML elements: an assembly's buildable quantity, a
 * discount item record, and an item filter. Each class keeps its values in typed wrapper fields
 * that start out one of two ways. The internal constructor called with true creates every wrapper
 * empty, while FromXml calls it with false and fills only the fields whose elements it finds.
 * ToXml writes the fields back as child elements in declaration order, skipping null or unset
 * values, and the OR-choice members read and write directly on the parent node.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Holds a reference to an assembly item, a date, and a quantity that together describe how
	/// many of that assembly can be built.
	/// </summary>
	public class ItemAssembliesCanBuildRet : IItemAssembliesCanBuildRet, IQBBase {
		public IObjectType Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ItemInventoryAssemblyRef")]
		public IQBBaseRef ItemInventoryAssemblyRef { get { return _itemInventoryAssemblyRef; } }
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }
		[System.Xml.Serialization.XmlElement("QuantityCanBuild")]
		public IQBQuanType QuantityCanBuild { get { return _quantityCanBuild; } }
		/// <summary>
		/// Writes up to three children in a fixed order: ItemInventoryAssemblyRef, TxnDate,
		/// QuantityCanBuild. For example, with only the quantity set, the parent gets a single
		/// QuantityCanBuild child.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_itemInventoryAssemblyRef != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRef");
				_itemInventoryAssemblyRef.ToXml(element);
				// The reference element is appended only if the reference wrote something into it,
				// so a reference created empty by the constructor leaves no trace in the output.
				if (element.HasChildNodes == true)
						parent.AppendChild(element);
			}
			// IsSet keeps wrappers that were created but never given a value, such as those from
			// the init constructor, from producing empty elements.
			if (_txnDate != null && _txnDate.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("TxnDate");
				string val = _txnDate.ToXmlString();
				// If ToXmlString returns null, the element is still appended, just with no text.
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_quantityCanBuild != null && _quantityCanBuild.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("QuantityCanBuild");
				string val = _quantityCanBuild.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
		}
		/// <summary>
		/// Starts from an instance with all fields null, so any element absent from the node stays
		/// null and is later skipped by ToXml. The indexer node["name"] returns only the first
		/// child element with that name, so later duplicates are ignored, and the order of children
		/// in the input does not matter.
		/// </summary>
		internal static ItemAssembliesCanBuildRet FromXml(XmlNode node) {
			var obj = new ItemAssembliesCanBuildRet(false);
			XmlNode cnode0 = node["ItemInventoryAssemblyRef"];
			if (cnode0 != null) {
				obj._itemInventoryAssemblyRef = QBBaseRef.FromXml(cnode0);
			}
			XmlNode cnode1 = node["TxnDate"];
			if (cnode1 != null) {
				obj._txnDate = new QBDateType(false);
				// InnerText joins the text of all descendants, and the wrapper parses that string
				// itself.
				obj._txnDate.SetAsString(cnode1.InnerText);
			}
			XmlNode cnode2 = node["QuantityCanBuild"];
			if (cnode2 != null) {
				obj._quantityCanBuild = new QBQuanType(false);
				obj._quantityCanBuild.SetAsString(cnode2.InnerText);
			}
			return obj;
		}
		/// <summary>
		/// With true, every field gets a fresh empty wrapper, so callers can fill values through
		/// the interface properties. With false, fields stay null until FromXml assigns them.
		/// </summary>
		internal ItemAssembliesCanBuildRet(bool init) {
			if (init == false) return;
			_itemInventoryAssemblyRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_quantityCanBuild = new QBQuanType(true);
		}
		/// <summary>
		/// Each instance gets its own ObjectType built from this class, which the Type property
		/// exposes.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemAssembliesCanBuildRet));

		private QBBaseRef _itemInventoryAssemblyRef;
		private QBDateType _txnDate;
		private QBQuanType _quantityCanBuild;
	} // ItemAssembliesCanBuildRet
	/// <summary>
	/// Holds a discount item record: identity and timestamps, naming and hierarchy, tax and account
	/// references, the rate choice, an external GUID, and any number of DataExtRet entries.
	/// </summary>
	public class ItemDiscountRet : IItemDiscountRet, IQBBase {
		public IObjectType Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; } }
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name { get { return _name; } }
		[System.Xml.Serialization.XmlElement("FullName")]
		public IQBStringType FullName { get { return _fullName; } }
		[System.Xml.Serialization.XmlElement("BarCodeValue")]
		public IQBStringType BarCodeValue { get { return _barCodeValue; } }
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }
		[System.Xml.Serialization.XmlElement("ParentRef")]
		public IQBBaseRef ParentRef { get { return _parentRef; } }
		[System.Xml.Serialization.XmlElement("Sublevel")]
		public IQBIntType Sublevel { get { return _sublevel; } }
		[System.Xml.Serialization.XmlElement("ItemDesc")]
		public IQBStringType ItemDesc { get { return _itemDesc; } }
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
		[System.Xml.Serialization.XmlElement("ORDiscountRate")]
		public IORDiscountRate ORDiscountRate { get { return _ordiscountRate; } }
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef { get { return _accountRef; } }
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }
		/// <summary>
		/// Emits elements in a fixed sequence that matches the field order, not alphabetical order.
		/// Scalar wrappers need to be set to be written, and references need to produce child
		/// content.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_listID != null && _listID.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("ListID");
				string val = _listID.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_timeCreated != null && _timeCreated.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("TimeCreated");
				string val = _timeCreated.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_timeModified != null && _timeModified.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("TimeModified");
				string val = _timeModified.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_editSequence != null && _editSequence.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("EditSequence");
				string val = _editSequence.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_name != null && _name.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("Name");
				string val = _name.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_fullName != null && _fullName.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("FullName");
				string val = _fullName.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_barCodeValue != null && _barCodeValue.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("BarCodeValue");
				string val = _barCodeValue.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_isActive != null && _isActive.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("IsActive");
				string val = _isActive.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_classRef != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(element);
				if (element.HasChildNodes == true)
						parent.AppendChild(element);
			}
			if (_parentRef != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ParentRef");
				_parentRef.ToXml(element);
				if (element.HasChildNodes == true)
						parent.AppendChild(element);
			}
			if (_sublevel != null && _sublevel.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("Sublevel");
				string val = _sublevel.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_itemDesc != null && _itemDesc.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("ItemDesc");
				string val = _itemDesc.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			if (_salesTaxCodeRef != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(element);
				if (element.HasChildNodes == true)
						parent.AppendChild(element);
			}
			// The rate is written without a wrapper element of its own. ORDiscountRate appends
			// whichever element(s) it holds directly under the parent, between SalesTaxCodeRef and
			// AccountRef.
			if (_ordiscountRate != null) {
				_ordiscountRate.ToXml(parent);
			}
			if (_accountRef != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(element);
				if (element.HasChildNodes == true)
						parent.AppendChild(element);
			}
			if (_externalGUID != null && _externalGUID.IsSet() == true) {
				XmlElement element = parent.OwnerDocument.CreateElement("ExternalGUID");
				string val = _externalGUID.ToXmlString();
				if (val != null) element.InnerText = val;
				parent.AppendChild(element);
			}
			// Each entry gets its own DataExtRet element in list order. A list created empty by
			// the constructor writes nothing.
			if (_dataExtRetList != null) {
				foreach (DataExtRet item in _dataExtRetList) {
					XmlElement element = parent.OwnerDocument.CreateElement("DataExtRet");
					// The element is attached before the item fills it, and there is no
					// HasChildNodes check, so an item that writes nothing still leaves an empty
					// DataExtRet element.
					parent.AppendChild(element);
					item.ToXml(element);
				}
			}
		}
		/// <summary>
		/// Mirrors ToXml: every scalar is rebuilt through SetAsString on the first matching child's
		/// text, references go through QBBaseRef.FromXml, and the collection is gathered from all
		/// matching children.
		/// </summary>
		internal static ItemDiscountRet FromXml(XmlNode node) {
			var obj = new ItemDiscountRet(false);
			XmlNode cnode0 = node["ListID"];
			if (cnode0 != null) {
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(cnode0.InnerText);
			}
			XmlNode cnode1 = node["TimeCreated"];
			if (cnode1 != null) {
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(cnode1.InnerText);
			}
			XmlNode cnode2 = node["TimeModified"];
			if (cnode2 != null) {
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(cnode2.InnerText);
			}
			XmlNode cnode3 = node["EditSequence"];
			if (cnode3 != null) {
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(cnode3.InnerText);
			}
			XmlNode cnode4 = node["Name"];
			if (cnode4 != null) {
				obj._name = new QBStringType(false);
				obj._name.SetAsString(cnode4.InnerText);
			}
			XmlNode cnode5 = node["FullName"];
			if (cnode5 != null) {
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(cnode5.InnerText);
			}
			XmlNode cnode6 = node["BarCodeValue"];
			if (cnode6 != null) {
				obj._barCodeValue = new QBStringType(false);
				obj._barCodeValue.SetAsString(cnode6.InnerText);
			}
			XmlNode cnode7 = node["IsActive"];
			if (cnode7 != null) {
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(cnode7.InnerText);
			}
			XmlNode cnode8 = node["ClassRef"];
			if (cnode8 != null) {
				obj._classRef = QBBaseRef.FromXml(cnode8);
			}
			XmlNode cnode9 = node["ParentRef"];
			if (cnode9 != null) {
				obj._parentRef = QBBaseRef.FromXml(cnode9);
			}
			XmlNode cnode10 = node["Sublevel"];
			if (cnode10 != null) {
				obj._sublevel = new QBIntType(false);
				obj._sublevel.SetAsString(cnode10.InnerText);
			}
			XmlNode cnode11 = node["ItemDesc"];
			if (cnode11 != null) {
				obj._itemDesc = new QBStringType(false);
				obj._itemDesc.SetAsString(cnode11.InnerText);
			}
			XmlNode cnode12 = node["SalesTaxCodeRef"];
			if (cnode12 != null) {
				obj._salesTaxCodeRef = QBBaseRef.FromXml(cnode12);
			}
			// Unlike the other fields, this call is unconditional and receives the whole record
			// node, not a child element. ORDiscountRate.FromXml looks for its own elements there,
			// and its return value is stored as is.
			obj._ordiscountRate = Ability.QbfcNet.QbfcNet13.ORDiscountRate.FromXml(node);
			XmlNode cnode14 = node["AccountRef"];
			if (cnode14 != null) {
				obj._accountRef = QBBaseRef.FromXml(cnode14);
			}
			XmlNode cnode15 = node["ExternalGUID"];
			if (cnode15 != null) {
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(cnode15.InnerText);
			}
			// The relative XPath "DataExtRet" matches direct children only, and it returns all of
			// them rather than just the first.
			XmlNodeList cnodes16 = node.SelectNodes("DataExtRet");
			// The list is created only when at least one entry exists. With zero matches,
			// _dataExtRetList stays null and ToXml writes no DataExtRet elements.
			if (cnodes16 != null && cnodes16.Count > 0) {
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in cnodes16)
					obj._dataExtRetList.Add((IDataExtRet)DataExtRet.FromXml(item));
			}
			return obj;
		}
		/// <summary>
		/// With true, all seventeen fields get empty instances, including an empty rate choice and
		/// an empty DataExtRet list. With false, all stay null so FromXml can fill only what it
		/// finds.
		/// </summary>
		internal ItemDiscountRet(bool init) {
			if (init == false) return;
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
			_itemDesc = new QBStringType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_ordiscountRate = new ORDiscountRate(true);
			_accountRef = new QBBaseRef(true);
			_externalGUID = new QBGUIDType(true);
			_dataExtRetList = new DataExtRetList(true);
		}
		private ObjectType _type = new ObjectType(typeof(ItemDiscountRet));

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
		private QBStringType _itemDesc;
		private QBBaseRef _salesTaxCodeRef;
		private ORDiscountRate _ordiscountRate;
		private QBBaseRef _accountRef;
		private QBGUIDType _externalGUID;
		private DataExtRetList _dataExtRetList;
	} // ItemDiscountRet
	/// <summary>
	/// Wraps a single ORItemFilter choice with no element of its own.
	/// </summary>
	public class ItemFilter : IItemFilter, IQBBase {
		public IObjectType Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ORItemFilter")]
		public IORItemFilter ORItemFilter { get { return _oritemFilter; } }
		/// <summary>
		/// Delegates straight to the choice, which writes its elements onto the same parent, so the
		/// filter adds no wrapping element. A null choice writes nothing.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_oritemFilter != null) {
				_oritemFilter.ToXml(parent);
			}
		}
		/// <summary>
		/// Passes the filter's own node to ORItemFilter.FromXml, which picks out the chosen filter
		/// element itself. As with the discount rate, the result is stored unconditionally.
		/// </summary>
		internal static ItemFilter FromXml(XmlNode node) {
			var obj = new ItemFilter(false);
			obj._oritemFilter = Ability.QbfcNet.QbfcNet13.ORItemFilter.FromXml(node);
			return obj;
		}
		/// <summary>
		/// With true, the filter starts with an empty ORItemFilter ready to be filled. With false,
		/// the field stays null until FromXml assigns it.
		/// </summary>
		internal ItemFilter(bool init) {
			if (init == false) return;
			_oritemFilter = new ORItemFilter(true);
		}
		private ObjectType _type = new ObjectType(typeof(ItemFilter));

		private ORItemFilter _oritemFilter;
	} // ItemFilter
} // Ability.QbfcNet.QbfcNet13
