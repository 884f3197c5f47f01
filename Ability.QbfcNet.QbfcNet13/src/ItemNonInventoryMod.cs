using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
#if QBFC_REPEAT // repeat of the interfaces in IItemNonInventoryMod-IItemNonInventoryRet.cs (fuller: it has the IQBBase base): left out of the build
	public interface IItemNonInventoryMod : IQBBase
	{

		/// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		IObjectType Type{ get; }

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>36</para>
        /// </summary>
        /// <remarks>
        ///     <para>Required when modifying. Cannot be used when adding.</para>
        /// </remarks>
        IQBIDType ListID{ get; }

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>16</para>
        /// </summary>
        /// <remarks>
        ///     <para>Required when modifying. Cannot be used when adding.</para>
        /// </remarks>
        IQBStringType EditSequence{ get; }

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>31</para>
        /// </summary>
        IQBStringType Name{ get; }

        IBarCode BarCode{ get; }

        /// <summary>
        ///     <para>Default Value : True</para>
        /// </summary>
        IQBBoolType IsActive{ get; }

        /// <remarks>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </remarks>
        IQBBaseRef ClassRef{ get; }

        /// <remarks>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </remarks>
        IQBBaseRef ParentRef{ get; }

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>31</para>
        /// </summary>
        IQBStringType ManufacturerPartNumber{ get; }

        /// <summary>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </summary>
        IQBBaseRef UnitOfMeasureSetRef{ get; }

        /// <summary>
        ///     <para>
        ///         <b>Work with Advanced Pricing</b>
        ///     </para>
        ///     <para>Default Value : False</para>
        /// </summary>
        IQBBoolType ForceUOMChange{ get; }

        /// <remarks>
        ///     <para>Can be used only when you have enabled QuickBooks UK.</para>
        /// </remarks>
        IQBBoolType IsTaxIncluded{ get; }

        /// <summary>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </summary>
        IQBBaseRef SalesTaxCodeRef{ get; }

        IORSalesPurchaseMod ORSalesPurchaseMod{ get; }

        /// <summary>
        ///     <para>Specifies the fields to include in the response.</para>
        ///     <para>
        ///         <b>Note: All other fields are returned with their default values</b>
        ///     </para>
        /// </summary>
        IBSTRList IncludeRetElementList{ get; }
	}
#endif

	public class ItemNonInventoryMod : IItemNonInventoryMod
	{
		/// <summary>
		/// The flag decides whether every child starts as an empty placeholder (true) or stays null
		/// for FromXml to fill only what the XML holds (false); the serializer's null checks rely
		/// on that split.
		/// </summary>
		internal ItemNonInventoryMod(bool init)
		{
			if(init == false)
				return;
			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_barCode = new BarCode(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_parentRef = new QBBaseRef(true);
			_manufacturerPartNumber = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_forceUOMChange = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_orsalesPurchaseMod = new ORSalesPurchaseMod(true);
			_includeRetElementList = new BSTRList(true);
		}

        /// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		public IObjectType Type { get { return this._type; }}

        #region properties
        /// <summary>
        ///     <para>Max length</para>
        ///     <para>36</para>
        /// </summary>
        /// <remarks>
        ///     <para>Required when modifying. Cannot be used when adding.</para>
        /// </remarks>
        [XmlElement("ListID")]
        public IQBIDType ListID{ get { return this._listID; }}

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>16</para>
        /// </summary>
        /// <remarks>
        ///     <para>Required when modifying. Cannot be used when adding.</para>
        /// </remarks>
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence{ get { return this._editSequence; }}

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>31</para>
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name{ get { return this._name; }}

        [XmlElement("BarCode")]
        public IBarCode BarCode{ get { return this._barCode; }}

        /// <summary>
        ///     <para>Default Value : True</para>
        /// </summary>
        [XmlElement("IsActive")]
        public IQBBoolType IsActive{ get { return this._isActive; }}

        /// <remarks>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </remarks>
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef{ get { return this._classRef; }}

        /// <remarks>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </remarks>
        [XmlElement("ParentRef")]
        public IQBBaseRef ParentRef{ get { return this._parentRef; }}

        /// <summary>
        ///     <para>Max length</para>
        ///     <para>31</para>
        /// </summary>
        [XmlElement("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber{ get { return this._manufacturerPartNumber; }}

        /// <summary>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </summary>
        [XmlElement("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef{ get { return this._unitOfMeasureSetRef; }}

        /// <summary>
        ///     <para>
        ///         <b>Work with Advanced Pricing</b>
        ///     </para>
        ///     <para>Default Value : False</para>
        /// </summary>
        [XmlElement("ForceUOMChange")]
        public IQBBoolType ForceUOMChange{ get { return this._forceUOMChange; }}

        /// <remarks>
        ///     <para>Can be used only when you have enabled QuickBooks UK.</para>
        /// </remarks>
        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded{ get { return this._isTaxIncluded; }}

        /// <summary>
        ///     <para>You can supply either the ListID or the FullName, but not both.</para>
        /// </summary>
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef{ get { return this._salesTaxCodeRef; }}

        [XmlElement("ORSalesPurchaseMod")]
        public IORSalesPurchaseMod ORSalesPurchaseMod{ get { return this._orsalesPurchaseMod; }}

        /// <summary>
        ///     <para>Specifies the fields to include in the response.</para>
        ///     <para>
        ///         <b>Note: All other fields are returned with their default values</b>
        ///     </para>
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList{ get { return this._includeRetElementList; }}
        #endregion

		#region methods
		/// <summary>
		/// Elements are written in a fixed order that matches the element sequence of the request;
		/// reordering these blocks changes the order of the output.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Scalar fields are written only when IsSet() is true, so a field created as an empty
			// placeholder adds no element. A field left null by FromXml is skipped as well.
			if(this._listID != null && this._listID.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ListID");
				string strValue = this._listID.ToXmlString();
				// A null string still leaves an empty element in place, because the element is
				// appended either way.
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			if(this._editSequence != null && this._editSequence.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("EditSequence");
				string strValue = this._editSequence.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			if(this._name != null && this._name.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("Name");
				string strValue = this._name.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			// Composite children get their own wrapper element first and are attached only if they
			// wrote something, so an untouched BarCode or reference emits no empty tag.
			BarCode barCode = this._barCode;
			if(barCode != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("BarCode");
				barCode.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			if(this._isActive != null && this._isActive.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("IsActive");
				string strValue = this._isActive.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			QBBaseRef classRef = this._classRef;
			if(classRef != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			QBBaseRef parentRef = this._parentRef;
			if(parentRef != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ParentRef");
				parentRef.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			if(this._manufacturerPartNumber != null && this._manufacturerPartNumber.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
				string strValue = this._manufacturerPartNumber.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			QBBaseRef unitOfMeasureSetRef = this._unitOfMeasureSetRef;
			if(unitOfMeasureSetRef != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
				unitOfMeasureSetRef.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			if(this._forceUOMChange != null && this._forceUOMChange.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ForceUOMChange");
				string strValue = this._forceUOMChange.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			if(this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string strValue = this._isTaxIncluded.ToXmlString();
				if(strValue != null) 
					dataElement.InnerText = strValue;
				parent.AppendChild(dataElement);
			}
			QBBaseRef salesTaxCodeRef = this._salesTaxCodeRef;
			if(salesTaxCodeRef != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			// This choice group writes its own elements straight into the parent, with no wrapper
			// of its own, so it is called with parent rather than a new element.
			ORSalesPurchaseMod orsalesPurchaseMod = this._orsalesPurchaseMod;
			if(orsalesPurchaseMod != null)
			{
				orsalesPurchaseMod.ToXml(parent);
			}
			// Each string in the list becomes one repeated IncludeRetElement element; an empty
			// list writes nothing.
			BSTRList includeRetElementList = this._includeRetElementList;
			if(includeRetElementList != null)
			{
				foreach(string val in includeRetElementList)
				{
					XmlElement dataElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements go to parent.ParentNode, as siblings of this node rather than
					// children. That makes them land after the node's closing tag, and parent must
					// already sit in the document tree or ParentNode is null.
					parent.ParentNode.AppendChild(dataElement);
					dataElement.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds an instance with every field left null, then creates only those fields whose
		/// elements appear in the XML. Absent elements stay null rather than becoming unset
		/// placeholders.
		/// </summary>
		internal static ItemNonInventoryMod FromXml(XmlNode node)
		{
			ItemNonInventoryMod val = new ItemNonInventoryMod(false);
			// The indexer returns only the first direct child with this name and null when there
			// is none, so repeated elements after the first are ignored.
			XmlElement dataElement = node["ListID"];
			XmlNode data = dataElement;
			if(dataElement != null)
			{
				val._listID = new QBIDType(false);
				val._listID.SetAsString(data.InnerText);
			}
			XmlElement dataElement2 = node["EditSequence"];
			XmlNode data2 = dataElement2;
			if(dataElement2 != null)
			{
				val._editSequence = new QBStringType(false);
				val._editSequence.SetAsString(data2.InnerText);
			}
			XmlElement dataElement3 = node["Name"];
			XmlNode data3 = dataElement3;
			if(dataElement3 != null)
			{
				val._name = new QBStringType(false);
				val._name.SetAsString(data3.InnerText);
			}
			XmlElement dataElement4 = node["BarCode"];
			XmlNode data4 = dataElement4;
			if(dataElement4 != null)
			{
				val._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(data4);
			}
			XmlElement dataElement5 = node["IsActive"];
			XmlNode data5 = dataElement5;
			if(dataElement5 != null)
			{
				val._isActive = new QBBoolType(false);
				val._isActive.SetAsString(data5.InnerText);
			}
			XmlElement dataElement6 = node["ClassRef"];
			XmlNode data6 = dataElement6;
			if(dataElement6 != null)
			{
				val._classRef = QBBaseRef.FromXml(data6);
			}
			XmlElement dataElement7 = node["ParentRef"];
			XmlNode data7 = dataElement7;
			if(dataElement7 != null)
			{
				val._parentRef = QBBaseRef.FromXml(data7);
			}
			XmlElement dataElement8 = node["ManufacturerPartNumber"];
			XmlNode data8 = dataElement8;
			if(dataElement8 != null)
			{
				val._manufacturerPartNumber = new QBStringType(false);
				val._manufacturerPartNumber.SetAsString(data8.InnerText);
			}
			XmlElement dataElement9 = node["UnitOfMeasureSetRef"];
			XmlNode data9 = dataElement9;
			if(dataElement9 != null)
			{
				val._unitOfMeasureSetRef = QBBaseRef.FromXml(data9);
			}
			XmlElement dataElement10 = node["ForceUOMChange"];
			XmlNode data10 = dataElement10;
			if(dataElement10 != null)
			{
				val._forceUOMChange = new QBBoolType(false);
				val._forceUOMChange.SetAsString(data10.InnerText);
			}
			XmlElement dataElement11 = node["IsTaxIncluded"];
			XmlNode data11 = dataElement11;
			if(dataElement11 != null)
			{
				val._isTaxIncluded = new QBBoolType(false);
				val._isTaxIncluded.SetAsString(data11.InnerText);
			}
			XmlElement dataElement12 = node["SalesTaxCodeRef"];
			XmlNode data12 = dataElement12;
			if(dataElement12 != null)
			{
				val._salesTaxCodeRef = QBBaseRef.FromXml(data12);
			}
			// Always called with the whole node, because the choice group's elements are direct
			// children with no wrapper. The result is whatever that FromXml returns, even when
			// none of its elements are present.
			val._orsalesPurchaseMod = Ability.QbfcNet.QbfcNet13.ORSalesPurchaseMod.FromXml(node);
			// A relative XPath name selects direct children only. The list is created only when at
			// least one element exists, otherwise the field stays null.
			XmlNodeList dataNodes = node.SelectNodes("IncludeRetElement");
			XmlNodeList list = dataNodes;
			if(dataNodes != null && list.Count > 0)
			{
				val._includeRetElementList = new BSTRList(false);
                foreach(XmlNode dataNode in list)
                {
                    val._includeRetElementList.Add(dataNode.InnerText);
				}
			}
			return val;
		}
		#endregion

		#region fields
		private QBIDType _listID;
		private QBStringType _editSequence;
		private QBStringType _name;
		private BarCode _barCode;
		private QBBoolType _isActive;
		private QBBaseRef _classRef;
		private QBBaseRef _parentRef;
		private QBStringType _manufacturerPartNumber;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _forceUOMChange;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private ORSalesPurchaseMod _orsalesPurchaseMod;
		private BSTRList _includeRetElementList;

		/// <summary>
		/// Built at field initialisation, so it is set even when the constructor returns early.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemNonInventoryMod));

		#endregion
	}
}
