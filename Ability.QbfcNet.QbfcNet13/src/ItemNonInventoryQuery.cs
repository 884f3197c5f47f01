using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
#if QBFC_REPEAT // repeat of the interfaces in IItemNonInventoryMod-IItemNonInventoryRet.cs (fuller: it has the IQBBase base): left out of the build
	public interface IItemNonInventoryQuery : IIteratorRq
	{

		/// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		IObjectType Type{ get; }

		/// <summary>Sets or gets the metaData XML attribute.</summary>
		new IQBENmetaDataType metaData{ get; }

		/// <summary>Sets or gets the iterator XML attribute.</summary>
		new IQBENiteratorType iterator{ get; }

		/// <summary>Sets or gets the iteratorID XML attribute.</summary>
		new IQBUUIDType iteratorID{ get; }

        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass{ get; }

        /// <summary>
        ///     <para>Specifies the fields to include in the response.</para>
        ///     <para>
        ///         <b>Note: All other fields are returned with their default values</b>
        ///     </para>
        /// </summary>
        IBSTRList IncludeRetElementList{ get; }

        /// <summary>Returns qbSDK owner IDs marked for potential inclusion in the query results.</summary>
        IGUIDList OwnerIDList{ get; }
	}
#endif

	/// <summary>
	/// Search request for non-inventory items. The iterator attributes control paged retrieval, and
	/// the filter choice group adds its elements directly to the request node.
	/// </summary>
	public class ItemNonInventoryQuery : IItemNonInventoryQuery
	{
		internal ItemNonInventoryQuery(bool init)
		{
			if(init == false)
				return;
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}

        /// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		public IObjectType Type { get { return this._type; }}

		/// <summary>Sets or gets the metaData XML attribute.</summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData{ get { return this._metaData; }}

		/// <summary>Sets or gets the iterator XML attribute.</summary>
		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator{ get { return this._iterator; }}

		/// <summary>Sets or gets the iteratorID XML attribute.</summary>
		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID{ get { return this._iteratorID; }}

        #region properties
        [XmlElement("ORListQueryWithOwnerIDAndClass")]
        public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass{ get { return this._orlistQueryWithOwnerIDAndClass; }}

        /// <summary>
        ///     <para>Specifies the fields to include in the response.</para>
        ///     <para>
        ///         <b>Note: All other fields are returned with their default values</b>
        ///     </para>
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList{ get { return this._includeRetElementList; }}

        /// <summary>Returns qbSDK owner IDs marked for potential inclusion in the query results.</summary>
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList{ get { return this._ownerIDList; }}
        #endregion
		#region methods
		internal void ToXml(XmlNode parent)
		{
			// Attributes are added only when the object exists and is set, so a request built by
			// FromXml, whose missing fields are null, still serializes.
			if(((this._metaData != null) && this._metaData.IsSet()) == true)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
				attribute.Value = this._metaData.GetAsString();
				parent.Attributes.Append(attribute);
			}
			if(((this._iterator != null) && this._iterator.IsSet()) == true)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iterator");
				attribute.Value = this._iterator.GetAsString();
				parent.Attributes.Append(attribute);
			}
			if(((this._iteratorID != null) && this._iteratorID.IsSet()) == true)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				// The iterator ID uses ToString() where the other attributes use GetAsString(), so
				// its text depends on that type's ToString output.
				attribute.Value = this._iteratorID.ToString();
				parent.Attributes.Append(attribute);
			}
			// The type pattern also acts as the null check, so a null filter group writes nothing.
			if(this._orlistQueryWithOwnerIDAndClass is ORListQueryWithOwnerIDAndClass orlistQueryWithOwnerIDAndClass)
			{
                orlistQueryWithOwnerIDAndClass.ToXml(parent);
			}
			BSTRList includeRetElementList = this._includeRetElementList;
			if(includeRetElementList != null)
			{
				foreach(string val in includeRetElementList)
				{
					XmlElement dataElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// Unlike the change request, these elements become children of the request
					// node itself.
					parent.AppendChild(dataElement);
					dataElement.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
			GUIDList ownerIDList = this._ownerIDList;
			if(ownerIDList != null)
			{
				// Each owner ID is written as text in its own OwnerID element, in list order.
				foreach(string val in ownerIDList)
				{
					XmlElement dataElement = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(dataElement);
					dataElement.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}

		internal static ItemNonInventoryQuery FromXml(XmlNode node)
		{
			ItemNonInventoryQuery val = new ItemNonInventoryQuery(false);
			{
				XmlAttribute attribute = node.Attributes["metaData"];
				if(attribute != null)
				{
					val._metaData = new QBENmetaDataType(false);
					val._metaData.SetAsString(attribute.Value);
				}
			}
			{
				XmlAttribute attribute = node.Attributes["iterator"];
				if(attribute != null)
				{
					val._iterator = new QBENiteratorType(false);
					val._iterator.SetAsString(attribute.Value);
				}
			}
			{
				XmlAttribute attribute = node.Attributes["iteratorID"];
				if(attribute != null)
				{
					val._iteratorID = new QBUUIDType(false);
					val._iteratorID.SetAsString(attribute.Value);
				}
			}
            // Always reads from the request node itself, because the filter elements have no
            // wrapper.
            val._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
			XmlNodeList dataNodes = node.SelectNodes("IncludeRetElement");
			XmlNodeList list = dataNodes;
			if(dataNodes != null && list.Count > 0)
			{
				val._includeRetElementList = new BSTRList(false);
                foreach (XmlNode dataNode in list)
                {
                    val._includeRetElementList.Add(dataNode.InnerText);
                }
            }
            // Like IncludeRetElement, the owner ID list is created only when at least one OwnerID
            // child exists, otherwise it stays null.
            XmlNodeList dataNodes2 = node.SelectNodes("OwnerID");
            XmlNodeList list2 = dataNodes2;
            if(dataNodes2 != null && list2.Count > 0)
            {
                val._ownerIDList = new GUIDList(false);
                foreach(XmlNode dataNode in list2)
                {
                    val._ownerIDList.Add(dataNode.InnerText);
                }
            }
            return val;
		}
		#endregion

		#region fields
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
        private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        private ObjectType _type = new ObjectType(typeof(ItemNonInventoryQuery));
		#endregion
	}
}
