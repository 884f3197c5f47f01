using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORItemAssemblyORInventory : IORItemAssemblyORInventory, IQBBase
	{
		private QBBaseRef					_itemInventoryAssemblyRef;
		private QBBaseRef					_itemInventoryRef;
		private ENORItemAssemblyORInventory	_orType;
		private ObjectType					_type = new ObjectType(typeof(ORItemAssemblyORInventory));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemAssemblyORInventory(bool init)
		{
			if (!init)
				return;
			_itemInventoryAssemblyRef	= new QBBaseRef(true);
			_itemInventoryRef			= new QBBaseRef(true);
		} // ORItemAssemblyORInventory

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ItemInventoryAssemblyRef")]
		public IQBBaseRef ItemInventoryAssemblyRef
		{
			get
			{
				return _itemInventoryAssemblyRef;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ItemInventoryRef")]
		public IQBBaseRef ItemInventoryRef
		{
			get
			{
				return _itemInventoryRef;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENORItemAssemblyORInventory ortype
		{
			get
			{
				return _orType;
			}
		}
		// ======================================================
		// Helper methods
		// ======================================================

		/// <summary>
		/// Add XML formatted data for every non-empty element in this object to supplied XmlNode's children.
		/// Used internally when generating XML to send to QuickBooks.
		/// </summary>
		/// <param name="parent">Node in XmlDocument to insert additional XML fragments</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// A reference is attached only if its ToXml produced child nodes, so an unfilled
			// reference adds no empty element.
			if (_itemInventoryAssemblyRef != null)	// Wrapper class QBBaseRef
			{
				System.Xml.XmlElement	elementItemInventoryAssemblyRef	= parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRef");
				_itemInventoryAssemblyRef.ToXml(elementItemInventoryAssemblyRef);
				if (elementItemInventoryAssemblyRef.HasChildNodes)
					parent.AppendChild(elementItemInventoryAssemblyRef);
			} // if (_itemInventoryAssemblyRef != null)
			if (_itemInventoryRef != null)	// Wrapper class QBBaseRef
			{
				System.Xml.XmlElement	elementItemInventoryRef	= parent.OwnerDocument.CreateElement("ItemInventoryRef");
				_itemInventoryRef.ToXml(elementItemInventoryRef);
				if (elementItemInventoryRef.HasChildNodes)
					parent.AppendChild(elementItemInventoryRef);
			} // if (_itemInventoryRef != null)
		} // ToXml
			
		/// <summary>
		/// Parse a ORItemAssemblyORInventory from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the ORItemAssemblyORInventory element</param>
		internal static ORItemAssemblyORInventory FromXml(System.Xml.XmlNode node)
		{
			// With init false, the reference not found stays null.
			ORItemAssemblyORInventory	obj	= new ORItemAssemblyORInventory(false);
			// Please note that there is no verification that no extra nodes exist in XML
			System.Xml.XmlElement			elementItemInventoryAssemblyRef	= node["ItemInventoryAssemblyRef"];
			System.Xml.XmlNode			xmlnodeItemInventoryAssemblyRef	= elementItemInventoryAssemblyRef;
			if (elementItemInventoryAssemblyRef != null)
			{
				obj._itemInventoryAssemblyRef	= QBBaseRef.FromXml(xmlnodeItemInventoryAssemblyRef);
				// Set per found reference. If both references appear, the inventory reference is
				// checked last and decides ortype.
				obj._orType						= ENORItemAssemblyORInventory.oriaoriItemInventoryAssemblyRef;
			}
			System.Xml.XmlElement			elementItemInventoryRef	= node["ItemInventoryRef"];
			System.Xml.XmlNode			xmlnodeItemInventoryRef	= elementItemInventoryRef;
			if (elementItemInventoryRef != null)
			{
				obj._itemInventoryRef	= QBBaseRef.FromXml(xmlnodeItemInventoryRef);
				obj._orType				= ENORItemAssemblyORInventory.oriaoriItemInventoryRef;
			}
			// With neither reference present, both fields stay null and ortype keeps its default
			// value.
			return obj;
		} // FromXml

	} // class ORItemAssemblyORInventory
} // namespace
