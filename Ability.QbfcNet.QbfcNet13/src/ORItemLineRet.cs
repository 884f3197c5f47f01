using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///  This is either an item line or an item line group.
	/// </summary>
	public class ORItemLineRet : IORItemLineRet, IQBBase
	{
		private ItemLineRet		_itemLineRet;
		private ItemGroupLineRet	_itemGroupLineRet;
		private ENORItemLineRet	_orType;
		private ObjectType		_type = new ObjectType(typeof(ORItemLineRet));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemLineRet(bool init)
		{
			if (!init)
				return;
			_itemLineRet			= new ItemLineRet(true);
			_itemGroupLineRet		= new ItemGroupLineRet(true);
		} // ORItemLineRet

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ItemLineRet")]
		public IItemLineRet ItemLineRet
		{
			get
			{
				return _itemLineRet;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ItemGroupLineRet")]
		public IItemGroupLineRet ItemGroupLineRet
		{
			get
			{
				return _itemGroupLineRet;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENORItemLineRet ortype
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
			// The child is written into a detached element and attached only if it produced
			// children, so an empty choice leaves no tag.
			if (_itemLineRet != null)	// Wrapper class ItemLineRet
			{
				System.Xml.XmlElement			elementItemLineRet	= parent.OwnerDocument.CreateElement("ItemLineRet");
				_itemLineRet.ToXml(elementItemLineRet);
				if (elementItemLineRet.HasChildNodes)
					parent.AppendChild(elementItemLineRet);
			} // if (_itemLineRet != null)
			if (_itemGroupLineRet != null)	// Wrapper class ItemGroupLineRet
			{
				System.Xml.XmlElement			elementItemGroupLineRet	= parent.OwnerDocument.CreateElement("ItemGroupLineRet");
				_itemGroupLineRet.ToXml(elementItemGroupLineRet);
				if (elementItemGroupLineRet.HasChildNodes)
					parent.AppendChild(elementItemGroupLineRet);
			} // if (_itemGroupLineRet != null)
		} // ToXml
			
		/// <summary>
		/// Parse a ORItemLineRet from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the ORItemLineRet element</param>
		internal static ORItemLineRet FromXml(System.Xml.XmlNode node)
		{
			// With init false, the branch not matched stays null.
			ORItemLineRet	obj		= new ORItemLineRet(false);
			// Please note that there is no verification that no extra nodes exist in XML
			if (node.Name == "ItemLineRet")
			{
				obj._itemLineRet	= Zenlenix.QbfcNet.QbfcNet13.ItemLineRet.FromXml(node);
				obj._orType			= ENORItemLineRet.orilrItemLineRet;
			}
			if (node.Name == "ItemGroupLineRet")
			{
				obj._itemGroupLineRet	= Ability.QbfcNet.QbfcNet13.ItemGroupLineRet.FromXml(node);
				obj._orType				= ENORItemLineRet.orilrItemGroupLineRet;
			}
			// An unmatched node name yields both fields null and ortype at its default.
			return obj;
		} // FromXml

	} // class ORItemLineRet
} // namespace
