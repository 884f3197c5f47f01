/*
 * Holds one payment item record as QB value wrappers and converts it to and from XML elements.
 * FromXml begins with an instance built with init false, sets a field only when its child element
 * is found, and parses references and DataExtRet children with their own FromXml. ToXml writes the
 * fields back in a fixed order, skipping null or unset values and dropping reference elements that
 * end up with no children. Absent input fields therefore stay null and produce no output.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// QBFC-Specific implementation of IItemPayment.
	/// </summary>
	public class ItemPaymentRet : IItemPaymentRet, IQBBase
	{
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBStringType _barCodeValue;
		private QBBoolType _isActive;
		private QBBaseRef _classRef;
		private QBStringType _itemDesc;
		private QBBaseRef _depositToAccountRef;
		private QBBaseRef _paymentMethodRef;
		private QBGUIDType _externalGUID;
		private DataExtRetList _dataExtRetList;

		/// <summary>
		/// Created once per instance from this class's Type and returned by the Type property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemPaymentRet));

		#region Constructor

		/// <summary>
		/// With init true every field gets a fresh wrapper, so properties of a newly built object
		/// are never null.
		/// </summary>
		internal ItemPaymentRet(bool init)
		{
			// With init false all fields stay null; FromXml depends on this so missing elements
			// remain unset.
			if (!init)
				return;
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_barCodeValue = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_itemDesc = new QBStringType(true);
			_depositToAccountRef = new QBBaseRef(true);
			_paymentMethodRef = new QBBaseRef(true);
			_externalGUID = new QBGUIDType(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		#endregion

		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// Properties hand back the stored field, so a property is null after FromXml when its
		/// element was missing.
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
		[System.Xml.Serialization.XmlElement("BarCodeValue")]
		public IQBStringType BarCodeValue { get { return _barCodeValue; } }
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }
		[System.Xml.Serialization.XmlElement("ItemDesc")]
		public IQBStringType ItemDesc { get { return _itemDesc; } }
		[System.Xml.Serialization.XmlElement("DepositToAccountRef")]
		public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }
		[System.Xml.Serialization.XmlElement("PaymentMethodRef")]
		public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		#region convert to/from xml
		/// <summary>
		/// Writes set fields as child elements of parent, in the order written here. A field
		/// left null by FromXml is skipped. Reference and list fields are skipped when null.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar element is appended only when its wrapper exists and IsSet holds; a null
			// ToXmlString still appends the element, just without text.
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
			// ClassRef is built detached, filled by the reference, and appended only when it
			// gained children, so an empty reference emits nothing.
			if (wrapper != null)
			{
				var XclassRef = parent.OwnerDocument.CreateElement("ClassRef");
				wrapper.ToXml(XclassRef);
				//Only append wrapper if it has content.
				if (XclassRef.HasChildNodes)
					parent.AppendChild(XclassRef);
			}
			// ItemDesc sits between ClassRef and DepositToAccountRef in the fixed output order.
			if (_itemDesc != null && _itemDesc.IsSet())
			{
				var XitemDesc = parent.OwnerDocument.CreateElement("ItemDesc");
				string sItemDesc = _itemDesc.ToXmlString();
				if (sItemDesc != null)
					XitemDesc.InnerText = sItemDesc;
				parent.AppendChild(XitemDesc);
			}
			//generate wrapper elements based on package
			var wrapper3 = _depositToAccountRef;
			// Same detached-element check as ClassRef: DepositToAccountRef appears only with
			// content.
			if (wrapper3 != null)
			{
				var XdepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
				wrapper3.ToXml(XdepositToAccountRef);
				//Only append wrapper if it has content.
				if (XdepositToAccountRef.HasChildNodes)
					parent.AppendChild(XdepositToAccountRef);
			}
			//generate wrapper elements based on package
			var wrapper4 = _paymentMethodRef;
			// PaymentMethodRef follows the same rule and is omitted when it writes no children.
			if (wrapper4 != null)
			{
				var XpaymentMethodRef = parent.OwnerDocument.CreateElement("PaymentMethodRef");
				wrapper4.ToXml(XpaymentMethodRef);
				//Only append wrapper if it has content.
				if (XpaymentMethodRef.HasChildNodes)
					parent.AppendChild(XpaymentMethodRef);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				var XexternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string sExternalGUID = _externalGUID.ToXmlString();
				if (sExternalGUID != null)
					XexternalGUID.InnerText = sExternalGUID;
				parent.AppendChild(XexternalGUID);
			}
			var wrapper8 = _dataExtRetList;
			// One DataExtRet element per list item, appended before the item writes into it,
			// keeping list order.
			if (wrapper8 != null)
				foreach (DataExtRet item in wrapper8)
				{
					var XdataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(XdataExtRet);
					item.ToXml(XdataExtRet);
				}
		}

		/// <summary>
		/// Reads only direct children of node, the element holding the payment item's fields.
		/// </summary>
		internal static ItemPaymentRet FromXml(XmlNode node)
		{
			// The uninitialised start leaves every field null until a matching element is found.
			var ret = new ItemPaymentRet(false);
			// The indexer picks the first child element of that name; duplicates after it are
			// ignored.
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
			// References are parsed as whole elements by QBBaseRef.FromXml.
			if (node["ClassRef"] is XmlNode XclassRef)
				ret._classRef = QBBaseRef.FromXml(XclassRef);
			if (node["ItemDesc"] is XmlNode XitemDesc)
			{
				ret._itemDesc = new QBStringType(false);
				ret._itemDesc.SetAsString(XitemDesc.InnerText);
			}
			if (node["DepositToAccountRef"] is XmlNode XdepositToAccountRef)
				ret._depositToAccountRef = QBBaseRef.FromXml(XdepositToAccountRef);
			if (node["PaymentMethodRef"] is XmlNode XpaymentMethodRef)
				ret._paymentMethodRef = QBBaseRef.FromXml(XpaymentMethodRef);
			if (node["ExternalGUID"] is XmlNode XexternalGUID)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(XexternalGUID.InnerText);
			}
			// Only direct DataExtRet children are selected; e.g. two children yield a two-item
			// list, none leaves the list null so ToXml writes none.
			if (node.SelectNodes("DataExtRet") is XmlNodeList XdataExtRet && XdataExtRet.Count > 0)
			{
				ret._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in XdataExtRet)
					ret._dataExtRetList.Add(DataExtRet.FromXml(item));
			}
			// Fields not found in node remain null in the returned object.
			return ret;
		}
		#endregion
	}
}
