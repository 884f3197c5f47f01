/*
 * Holds one other-charge item record as a set of QB value wrappers and converts it to and from XML
 * elements. FromXml starts from an instance built with init false, so each field stays null unless
 * its child element is present, then fills fields from the first matching child of the given node.
 * ToXml walks the same fields in a fixed order and appends an element only for set values.
 * Reference fields are nested in their own elements, while the ORSalesPurchase choice is written
 * straight into the parent. A parsed object can be written back out, and fields that were absent
 * from the input are left out.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// QBFC-Specific implementation of IItemOtherCharge.
	/// </summary>
	public class ItemOtherChargeRet : IItemOtherChargeRet, IQBBase
	{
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
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private ORSalesPurchase _orsalesPurchase;
		private QBENSpecialItemTypeType _specialItemType;
		private QBGUIDType _externalGUID;
		private DataExtRetList _dataExtRetList;

		/// <summary>
		/// Built once per instance from this class's own Type, and handed out unchanged by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemOtherChargeRet));

		#region Constructor

		/// <summary>
		/// With init true every field gets a fresh wrapper, so a newly built object never returns
		/// null from its properties.
		/// </summary>
		internal ItemOtherChargeRet(bool init)
		{
			// With init false every field stays null; FromXml relies on this so that only elements
			// actually present in the input become fields.
			if (!init)
				return;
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
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_orsalesPurchase = new ORSalesPurchase(true);
			_specialItemType = new QBENSpecialItemTypeType(true);
			_externalGUID = new QBGUIDType(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		#endregion

		/// <summary>
		/// Returns the same ObjectType instance on every call.
		/// </summary>
		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// Each property returns the stored field itself, so after FromXml a property is null for
		/// any element the input lacked.
		/// </summary>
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
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
		[System.Xml.Serialization.XmlElement("ORSalesPurchase")]
		public IORSalesPurchase ORSalesPurchase { get { return _orsalesPurchase; } }
		[System.Xml.Serialization.XmlElement("SpecialItemType")]
		public IQBENSpecialItemTypeType SpecialItemType { get { return _specialItemType; } }
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		#region convert to/from xml
		/// <summary>
		/// Appends one child element per set field, in the order written here, directly under
		/// parent. A field left null by FromXml is skipped. Reference, choice and list fields are
		/// null-checked and skipped when null.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// An element is written only when the wrapper exists and reports IsSet; if ToXmlString
			// returns null the element is still appended, but empty, e.g. an empty ListID element.
			if (_listID != null && _listID.IsSet())
			{
				var XlistID = parent.OwnerDocument.CreateElement("ListID");
				string sListID = _listID.ToXmlString();
				if (sListID != null)
					XlistID.InnerText = sListID;
				parent.AppendChild(XlistID);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				var XtimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string sTimeCreated = _timeCreated.ToXmlString();
				if (sTimeCreated != null)
					XtimeCreated.InnerText = sTimeCreated;
				parent.AppendChild(XtimeCreated);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				var XtimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string sTimeModified = _timeModified.ToXmlString();
				if (sTimeModified != null)
					XtimeModified.InnerText = sTimeModified;
				parent.AppendChild(XtimeModified);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				var XeditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string sEditSequence = _editSequence.ToXmlString();
				if (sEditSequence != null)
					XeditSequence.InnerText = sEditSequence;
				parent.AppendChild(XeditSequence);
			}
			if (_name != null && _name.IsSet())
			{
				var Xname = parent.OwnerDocument.CreateElement("Name");
				string sName = _name.ToXmlString();
				if (sName != null)
					Xname.InnerText = sName;
				parent.AppendChild(Xname);
			}
			if (_fullName != null && _fullName.IsSet())
			{
				var XfullName = parent.OwnerDocument.CreateElement("FullName");
				string sFullName = _fullName.ToXmlString();
				if (sFullName != null)
					XfullName.InnerText = sFullName;
				parent.AppendChild(XfullName);
			}
			if (_barCodeValue != null && _barCodeValue.IsSet())
			{
				var XbarCodeValue = parent.OwnerDocument.CreateElement("BarCodeValue");
				string sBarCodeValue = _barCodeValue.ToXmlString();
				if (sBarCodeValue != null)
					XbarCodeValue.InnerText = sBarCodeValue;
				parent.AppendChild(XbarCodeValue);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				var XisActive = parent.OwnerDocument.CreateElement("IsActive");
				string sIsActive = _isActive.ToXmlString();
				if (sIsActive != null)
					XisActive.InnerText = sIsActive;
				parent.AppendChild(XisActive);
			}
			//generate wrapper elements based on package
			var wrapper = _classRef;
			// The reference writes its children into a detached ClassRef element created in the
			// same document, and the HasChildNodes check drops it when nothing was written.
			if (wrapper != null)
			{
				var XclassRef = parent.OwnerDocument.CreateElement("ClassRef");
				wrapper.ToXml(XclassRef);
				//Only append wrapper if it has content.
				if (XclassRef.HasChildNodes)
					parent.AppendChild(XclassRef);
			}
			//generate wrapper elements based on package
			var wrapper1 = _parentRef;
			// Same detached-element pattern as ClassRef: ParentRef appears only if the reference
			// wrote at least one child.
			if (wrapper1 != null)
			{
				var XparentRef = parent.OwnerDocument.CreateElement("ParentRef");
				wrapper1.ToXml(XparentRef);
				//Only append wrapper if it has content.
				if (XparentRef.HasChildNodes)
					parent.AppendChild(XparentRef);
			}
			// Sublevel is written after both references, keeping the fixed element order this
			// method produces.
			if (_sublevel != null && _sublevel.IsSet())
			{
				var Xsublevel = parent.OwnerDocument.CreateElement("Sublevel");
				string sSublevel = _sublevel.ToXmlString();
				if (sSublevel != null)
					Xsublevel.InnerText = sSublevel;
				parent.AppendChild(Xsublevel);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				var XisTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string sIsTaxIncluded = _isTaxIncluded.ToXmlString();
				if (sIsTaxIncluded != null)
					XisTaxIncluded.InnerText = sIsTaxIncluded;
				parent.AppendChild(XisTaxIncluded);
			}
			//generate wrapper elements based on package
			var wrapper4 = _salesTaxCodeRef;
			// SalesTaxCodeRef follows the ClassRef pattern and is omitted when it yields no
			// children.
			if (wrapper4 != null)
			{
				var XsalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				wrapper4.ToXml(XsalesTaxCodeRef);
				//Only append wrapper if it has content.
				if (XsalesTaxCodeRef.HasChildNodes)
					parent.AppendChild(XsalesTaxCodeRef);
			}
			// The choice object gets the parent itself, not a wrapper element, so its own elements
			// sit beside the others; FromXml mirrors this by reading the choice from the same
			// node.
			var wrapper5 = _orsalesPurchase;
			if (wrapper5 != null)
				wrapper5.ToXml(parent);
			// SpecialItemType is emitted as text through ToXmlString, like the other scalar
			// fields, not through a nested ToXml.
			if (_specialItemType != null && _specialItemType.IsSet())
			{
				var XspecialItemType = parent.OwnerDocument.CreateElement("SpecialItemType");
				string sSpecialItemType = _specialItemType.ToXmlString();
				if (sSpecialItemType != null)
					XspecialItemType.InnerText = sSpecialItemType;
				parent.AppendChild(XspecialItemType);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				var XexternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string sExternalGUID = _externalGUID.ToXmlString();
				if (sExternalGUID != null)
					XexternalGUID.InnerText = sExternalGUID;
				parent.AppendChild(XexternalGUID);
			}
			var wrapper14 = _dataExtRetList;
			// Each list item gets its own DataExtRet element, appended before the item fills it,
			// so output order matches list order.
			if (wrapper14 != null)
				foreach (DataExtRet item in wrapper14)
				{
					var XdataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(XdataExtRet);
					item.ToXml(XdataExtRet);
				}
		}

		/// <summary>
		/// Reads only the direct children of node; the caller passes the element that holds the
		/// item's fields.
		/// </summary>
		internal static ItemOtherChargeRet FromXml(XmlNode node)
		{
			// Starting uninitialised keeps absent fields null, which ToXml then skips.
			var ret = new ItemOtherChargeRet(false);
			// The XmlNode indexer returns the first child element with that name, so a repeated
			// element is ignored after its first occurrence, and a missing one leaves the field
			// null.
			if (node["ListID"] is XmlNode XlistID)
			{
				ret._listID = new QBIDType(false);
				ret._listID.SetAsString(XlistID.InnerText);
			}
			if (node["TimeCreated"] is XmlNode XtimeCreated)
			{
				ret._timeCreated = new QBDateTimeType(false);
				ret._timeCreated.SetAsString(XtimeCreated.InnerText);
			}
			if (node["TimeModified"] is XmlNode XtimeModified)
			{
				ret._timeModified = new QBDateTimeType(false);
				ret._timeModified.SetAsString(XtimeModified.InnerText);
			}
			if (node["EditSequence"] is XmlNode XeditSequence)
			{
				ret._editSequence = new QBStringType(false);
				ret._editSequence.SetAsString(XeditSequence.InnerText);
			}
			if (node["Name"] is XmlNode Xname)
			{
				ret._name = new QBStringType(false);
				ret._name.SetAsString(Xname.InnerText);
			}
			if (node["FullName"] is XmlNode XfullName)
			{
				ret._fullName = new QBStringType(false);
				ret._fullName.SetAsString(XfullName.InnerText);
			}
			if (node["BarCodeValue"] is XmlNode XbarCodeValue)
			{
				ret._barCodeValue = new QBStringType(false);
				ret._barCodeValue.SetAsString(XbarCodeValue.InnerText);
			}
			if (node["IsActive"] is XmlNode XisActive)
			{
				ret._isActive = new QBBoolType(false);
				ret._isActive.SetAsString(XisActive.InnerText);
			}
			// Reference elements are parsed whole by QBBaseRef.FromXml, not through SetAsString.
			if (node["ClassRef"] is XmlNode XclassRef)
				ret._classRef = QBBaseRef.FromXml(XclassRef);
			if (node["ParentRef"] is XmlNode XparentRef)
				ret._parentRef = QBBaseRef.FromXml(XparentRef);
			if (node["Sublevel"] is XmlNode Xsublevel)
			{
				ret._sublevel = new QBIntType(false);
				ret._sublevel.SetAsString(Xsublevel.InnerText);
			}
			if (node["IsTaxIncluded"] is XmlNode XisTaxIncluded)
			{
				ret._isTaxIncluded = new QBBoolType(false);
				ret._isTaxIncluded.SetAsString(XisTaxIncluded.InnerText);
			}
			if (node["SalesTaxCodeRef"] is XmlNode XsalesTaxCodeRef)
				ret._salesTaxCodeRef = QBBaseRef.FromXml(XsalesTaxCodeRef);
			// Runs whether or not any choice element exists, and the field takes whatever
			// ORSalesPurchase.FromXml returns for this node.
			ret._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml(node);
			if (node["SpecialItemType"] is XmlNode XspecialItemType)
			{
				ret._specialItemType = new QBENSpecialItemTypeType(false);
				ret._specialItemType.SetAsString(XspecialItemType.InnerText);
			}
			if (node["ExternalGUID"] is XmlNode XexternalGUID)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(XexternalGUID.InnerText);
			}
			// The relative path selects direct DataExtRet children only; e.g. three such children
			// give a list of three in document order, and none leaves the list null.
			if (node.SelectNodes("DataExtRet") is XmlNodeList XdataExtRet && XdataExtRet.Count > 0)
			{
				ret._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in XdataExtRet)
					ret._dataExtRetList.Add(DataExtRet.FromXml(item));
			}
			// The returned object holds fields only for the elements found in node.
			return ret;
		}
		#endregion
	}
}
