/*
 * Holds a modify request for a subtotal item: the identifying list ID and edit sequence, an
 * optional new name, barcode, active flag and description, and a list of element names to include
 * in the reply. ToXml emits one child element for each field that is present and set, in a fixed
 * order, and FromXml rebuilds an instance from such children. Values pass through the wrapper
 * types' SetAsString and ToXmlString, so the text format of each value is decided there.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml.Serialization;
	using System.Xml;

	public class ItemSubtotalMod : IItemSubtotalMod
	{
		QBIDType _listID;
		QBStringType _editSequence;
		QBStringType _name;
		BarCode _barCode;
		QBBoolType _isActive;
		QBStringType _itemDesc;
		BSTRList _includeRetElementList;
		ObjectType _type = new ObjectType(typeof(ItemSubtotalMod));

		/// <summary>
		/// init true gives every field an empty wrapper for callers to fill; false leaves all of
		/// them null, and FromXml then creates only those whose elements exist.
		/// </summary>
		internal ItemSubtotalMod(bool init)
		{
			if( init )
			{
				_listID = new QBIDType(true);
				_editSequence = new QBStringType(true);
				_name = new QBStringType(true);
				_barCode = new BarCode(true);
				_isActive = new QBBoolType(true);
				_itemDesc = new QBStringType(true);
				_includeRetElementList = new BSTRList(true);
			}
		}

		#region IItemSubtotalMod members

		public IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		#region Public Properties

		[XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get { return _name; }
		}
		[XmlElement("BarCode")]
		public IBarCode BarCode
		{
			get { return _barCode; }
		}
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get { return _isActive; }
		}
		[XmlElement("ItemDesc")]
		public IQBStringType ItemDesc
		{
			get { return _itemDesc; }
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}
		#endregion

		internal void ToXml( XmlNode parent )
		{
			// A field left null by FromXml is skipped.
			if( _listID != null && _listID.IsSet() )
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ListID");

				string val = _listID.ToXmlString();
				// A null string from ToXmlString still leaves an empty ListID element in the
				// output, because the append below is unconditional.
				if (val != null)
				{
					elem.InnerText = val; 
				}
				parent.AppendChild(elem);
			}
			if( _editSequence != null && _editSequence.IsSet() )
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");

				string val = _editSequence.ToXmlString();
				if (val != null)
				{
					elem.InnerText = val; 
				}
				parent.AppendChild(elem);
			}
			if( _name != null && _name.IsSet() )
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Name");

				string val = _name.ToXmlString();
				if (val != null)
				{
					elem.InnerText = val; 
				}
				parent.AppendChild(elem);
			}
			
			// BarCode is a compound part: it is written into its own element, which is kept only
			// if that element received child nodes.
			if(_barCode != null) {
				XmlElement elem = parent.OwnerDocument.CreateElement("BarCode");
				_barCode.ToXml(elem);
				if(elem.HasChildNodes) {
					parent.AppendChild(elem);
				}
			}
			// IsSet gates each scalar, so a wrapper that reports itself not set adds no element
			// even when it is non-null.
			if( _isActive != null && _isActive.IsSet() )
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");

				string val = _isActive.ToXmlString();
				if (val != null)
				{
					elem.InnerText = val; 
				}
				parent.AppendChild(elem);
			}
			if( _itemDesc != null && _itemDesc.IsSet() )
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ItemDesc");

				string val = _itemDesc.ToXmlString();
				if (val != null)
				{
					elem.InnerText = val; 
				}
				parent.AppendChild(elem);
			}
			if( _includeRetElementList != null )
			{
				// Each string in the list becomes its own IncludeRetElement element holding that
				// text, in list order; an empty list adds nothing.
				foreach(string obj in _includeRetElementList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
				}
			}
		}
		internal static ItemSubtotalMod FromXml( XmlNode node )
		{
			ItemSubtotalMod iObj = new ItemSubtotalMod(false);
			{
				// Scalars are read from the InnerText of the first matching child; an absent child
				// leaves the field null, so ToXml later skips it.
				XmlElement elem = node["ListID"];
				if( elem != null ) 
				{
					iObj._listID = new QBIDType(false);
					iObj._listID.SetAsString(elem.InnerText);
				}
			}
			{
				XmlElement elem = node["EditSequence"];
				if( elem != null ) 
				{
					iObj._editSequence = new QBStringType(false);
					iObj._editSequence.SetAsString(elem.InnerText);
				}
			}
			{
				XmlElement elem = node["Name"];
				if( elem != null ) 
				{
					iObj._name = new QBStringType(false);
					iObj._name.SetAsString(elem.InnerText);
				}
			}
			{
				XmlElement elem = node["BarCode"];
				if( elem != null ) 
				{
					iObj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(elem);
				}
			}
			{
				XmlElement elem = node["IsActive"];
				if( elem != null ) 
				{
					iObj._isActive = new QBBoolType(false);
					iObj._isActive.SetAsString(elem.InnerText);
				}
			}
			{
				XmlElement elem = node["ItemDesc"];
				if( elem != null ) 
				{
					iObj._itemDesc = new QBStringType(false);
					iObj._itemDesc.SetAsString(elem.InnerText);
				}
			}
			{
				// SelectNodes with a bare name matches direct children only; the list is created
				// only when at least one match exists, so zero matches leave it null rather than
				// empty.
				XmlNodeList nodeList = node.SelectNodes("IncludeRetElement");
				if( nodeList != null && nodeList.Count > 0 )
				{
					iObj._includeRetElementList = new BSTRList(false);
					foreach(XmlNode n in nodeList)
					{
						// Entries keep document order: children A then B become the list [A, B].
						iObj._includeRetElementList.Add(n.InnerText);
					}
				}
			}
			return iObj;
		}

	}
}
