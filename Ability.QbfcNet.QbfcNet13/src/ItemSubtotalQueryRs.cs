/*
 * Holds the reply to a subtotal-item query: status attributes, iterator bookkeeping and any number
 * of returned items. FromXml reads the attributes and every ItemSubtotalRet child from a reply
 * node, and ToXml writes them back under the same names. Unlike the add and modify replies, this
 * class stores retCount, iteratorRemainingCount and iteratorID as real attributes rather than
 * throwing for them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml.Serialization;
	using System.Xml;

	public class ItemSubtotalQueryRs : IItemSubtotalQueryRs
	{
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		int _retCount;
		int _iteratorRemainingCount;
		string _iteratorID;
		ItemSubtotalRetList _itemSubtotalRetList;
		ResponseType _type = new ResponseType(typeof(ItemSubtotalQueryRs));

		/// <summary>
		/// Only the item list has an init form; with false it stays null until FromXml finds at
		/// least one ItemSubtotalRet child.
		/// </summary>
		internal ItemSubtotalQueryRs(bool init)
		{
			if( init )
			{
				_itemSubtotalRetList = new ItemSubtotalRetList(true);
			}
		}

		#region IItemSubtotalQueryRs members

		public IResponseType Type
		{
			get { return _type; }
		}

		#endregion

		#region IResponse members

		/// <summary>
		/// Detail returns the whole list, not a single item, and is null when the reply had no
		/// items.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.ItemSubtotalRetList; }
		}
		#endregion

		#region Public Properties

		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}
		[XmlAttribute("retCount")]
		public int retCount
		{
			get { return _retCount; }
		}
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get { return _iteratorRemainingCount; }
		}
		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get { return _iteratorID; }
		}
		[XmlElement("ItemSubtotalRet")]
		public IItemSubtotalRetList ItemSubtotalRetList
		{
			get { return _itemSubtotalRetList; }
		}
		#endregion

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml( XmlNode parent )
		{
			if(_requestID != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("requestID");
				attrib.Value = _requestID.ToString();
				parent.Attributes.Append(attrib);
			}
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusCode");
				attrib.Value = _statusCode.ToString();
				parent.Attributes.Append(attrib);
			}
			if(_statusSeverity != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrib.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrib);
			}
			if(_statusMessage != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrib.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrib);
			}
			{
				// retCount and iteratorRemainingCount are ints written unconditionally, so a reply
				// that was never parsed still shows retCount="0" and iteratorRemainingCount="0".
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("retCount");
				attrib.Value = _retCount.ToString();
				parent.Attributes.Append(attrib);
			}
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
				attrib.Value = _iteratorRemainingCount.ToString();
				parent.Attributes.Append(attrib);
			}
			if(_iteratorID != null)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorID");
				attrib.Value = _iteratorID.ToString();
				parent.Attributes.Append(attrib);
			}

			// Each entry becomes a sibling ItemSubtotalRet element that is appended before it is
			// filled, so an entry that writes nothing still leaves an empty element; foreach casts
			// each entry to ItemSubtotalRet, so the list must hold that class.
			if(_itemSubtotalRetList != null) {
				foreach(ItemSubtotalRet obj in _itemSubtotalRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("ItemSubtotalRet");
					parent.AppendChild(elem);
					obj.ToXml(elem);
				}
			}
		}
		internal static ItemSubtotalQueryRs FromXml( XmlNode node )
		{
			ItemSubtotalQueryRs iObj = new ItemSubtotalQueryRs(false);
			
			{
				XmlAttribute attrib = node.Attributes["requestID"];
				if( attrib != null ) 
				{
					iObj._requestID = attrib.Value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusCode"];
				int value;
				if( attrib != null && int.TryParse(attrib.Value, out value) )
				{
					iObj._statusCode = value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusSeverity"];
				if( attrib != null ) 
				{
					iObj._statusSeverity = attrib.Value;
				}
			}
			{
				XmlAttribute attrib = node.Attributes["statusMessage"];
				if( attrib != null ) 
				{
					iObj._statusMessage = attrib.Value;
				}
			}
			{
				// retCount is taken from the attribute, not counted from the children, so
				// retCount="5" with three ItemSubtotalRet children gives 5 and a three-entry list.
				XmlAttribute attrib = node.Attributes["retCount"];
				int value;
				if( attrib != null && int.TryParse(attrib.Value, out value) )
				{
					iObj._retCount = value;
				}
			}
			{
				// A failed parse leaves these counts at 0, the same value a missing attribute
				// gives, so the two cases cannot be told apart afterwards.
				XmlAttribute attrib = node.Attributes["iteratorRemainingCount"];
				int value;
				if( attrib != null && int.TryParse(attrib.Value, out value) )
				{
					iObj._iteratorRemainingCount = value;
				}
			}
			{
				// A missing iteratorID leaves the field null, and ToXml then omits the attribute.
				XmlAttribute attrib = node.Attributes["iteratorID"];
				if( attrib != null ) 
				{
					iObj._iteratorID = attrib.Value;
				}
			}
			{
				// Every direct ItemSubtotalRet child is parsed, in document order, into one list
				// entry.
				XmlNodeList nodeList = node.SelectNodes("ItemSubtotalRet");
				if( nodeList != null && nodeList.Count > 0 )
				{
					iObj._itemSubtotalRetList = new ItemSubtotalRetList(false);
					foreach(XmlNode n in nodeList)
					{
						iObj._itemSubtotalRetList.Add(
							ItemSubtotalRet.FromXml(n)
						);
					}
				}
			}
			return iObj;
		}

	}
}
