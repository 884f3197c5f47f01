using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
#if QBFC_REPEAT // repeat of the interfaces in IItemNonInventoryMod-IItemNonInventoryRet.cs: left out of the build
	public interface IItemNonInventoryQueryRs : IResponse
	{

		/// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		new IResponseType Type{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks if you specified a requestID in the RequestMsgSet. You can specify the requestID using the AppendxxxxRq() call.</summary>
		string RequestID{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing state. QuickBooks does not provide this property: if it is not present in the XML the property returns 0.</summary>
		int StatusCode{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates a Status severity level from an xxxxRs message.</summary>
		string StatusSeverity{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing results.</summary>
		string StatusMessage{ get; }

		/// <summary>Returns the number of returned objects in a query.</summary>
		new int retCount{ get; }

		/// <summary>Returns the number of remaining objects in an iterative retrieval of objects.</summary>
		new int iteratorRemainingCount{ get; }

		/// <summary>Returns the Iterator ID of a query to be used on the next query.</summary>
		new string iteratorID{ get; }
        #region properties
        [XmlElement("ItemNonInventoryRet")]
        IItemNonInventoryRetList ItemNonInventoryRetList{ get; }
        #endregion
	}
#endif

	/// <summary>
	/// Search reply that carries status, paging counters and zero or more returned items.
	/// </summary>
	public class ItemNonInventoryQueryRs : IItemNonInventoryQueryRs
	{
		internal ItemNonInventoryQueryRs(bool init)
		{
			if(init == false)
				return;
			// The list is created empty here; after FromXml it is null when no items were
			// returned, so callers of ItemNonInventoryRetList must allow for null.
			_itemNonInventoryRetList = new ItemNonInventoryRetList(true);
		}

        /// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		public IResponseType Type { get { return this._type; } }

		/// <summary>
		/// Returns the whole item list as the detail and is null when the reply came from XML with
		/// no items.
		/// </summary>
		public IQBBase Detail { get { return (this.ItemNonInventoryRetList as IQBBase); } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks if you specified a requestID in the RequestMsgSet. You can specify the requestID using the AppendxxxxRq() call.</summary>
		[XmlAttribute("requestID")]
		public string RequestID{ get { return this._requestID; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing state. QuickBooks does not provide this property: if it is not present in the XML the property returns 0.</summary>
		[XmlAttribute("statusCode")]
		public int StatusCode{ get { return this._statusCode; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates a Status severity level from an xxxxRs message.</summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get { return this._statusSeverity; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing results.</summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage{ get { return this._statusMessage; } }

		/// <summary>Returns the number of returned objects in a query.</summary>
		[XmlAttribute("retCount")]
		public int retCount{ get { return this._retCount; } }

		/// <summary>Returns the number of remaining objects in an iterative retrieval of objects.</summary>
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount{ get { return this._iteratorRemainingCount; } }

		/// <summary>Returns the Iterator ID of a query to be used on the next query.</summary>
		[XmlAttribute("iteratorID")]
		public string iteratorID{ get { return this._iteratorID; } }
        #region properties
        [XmlElement("ItemNonInventoryRet")]
        public IItemNonInventoryRetList ItemNonInventoryRetList{ get { return this._itemNonInventoryRetList; }}
        #endregion
		#region methods
		/// <summary>
		/// Writes the seven attributes. A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(this._requestID != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
				attribute.Value = this._requestID.ToString();
				parent.Attributes.Append(attribute);
			}
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusCode");
				attribute.Value = this._statusCode.ToString();
				parent.Attributes.Append(attribute);
			}
			if(this._statusSeverity != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attribute.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(attribute);
			}
			if(this._statusMessage != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				attribute.Value = this._statusMessage.ToString();
				parent.Attributes.Append(attribute);
			}
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("retCount");
				attribute.Value = this._retCount.ToString();
				parent.Attributes.Append(attribute);
			}
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
				attribute.Value = this._iteratorRemainingCount.ToString();
				parent.Attributes.Append(attribute);
			}
			if(this._iteratorID != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				attribute.Value = this._iteratorID.ToString();
				parent.Attributes.Append(attribute);
			}
			// The type pattern skips a null list. Each item's element is attached before it is
			// filled, so the item writes into a node that is already in the document.
			if(this._itemNonInventoryRetList is ItemNonInventoryRetList itemNonInventoryRetList)
			{
				foreach(ItemNonInventoryRet val in itemNonInventoryRetList)
				{
					XmlElement dataElement = parent.OwnerDocument.CreateElement("ItemNonInventoryRet");
					parent.AppendChild(dataElement);
					val.ToXml(dataElement);
				}
			}
		}

		internal static ItemNonInventoryQueryRs FromXml(XmlNode node)
		{
			ItemNonInventoryQueryRs val = new ItemNonInventoryQueryRs(false);
			{
				XmlAttribute attribute = node.Attributes["requestID"];
				if(attribute != null)
					val._requestID = attribute.Value;
			}
			{
				XmlAttribute attribute = node.Attributes["statusCode"];
				XmlNode data;
				if(attribute != null && int.TryParse((string)(data = attribute).Value, out int dataValue)) 
					val._statusCode = dataValue;
			}
			{
				XmlAttribute attribute = node.Attributes["statusSeverity"];
				if(attribute != null)
					val._statusSeverity = attribute.Value;
			}
			{
				XmlAttribute attribute = node.Attributes["statusMessage"];
				if(attribute != null)
					val._statusMessage = attribute.Value;
			}
			{
				// retCount and iteratorRemainingCount fall back to 0 when absent or not integers,
				// so 0 cannot tell "none left" apart from "not reported".
				XmlAttribute attribute = node.Attributes["retCount"];
				XmlNode data;
				if(attribute != null && int.TryParse((string)(data = attribute).Value, out int dataValue)) 
					val._retCount = dataValue;
			}
			{
				XmlAttribute attribute = node.Attributes["iteratorRemainingCount"];
				XmlNode data;
				if(attribute != null && int.TryParse((string)(data = attribute).Value, out int dataValue)) 
					val._iteratorRemainingCount = dataValue;
			}
			{
				XmlAttribute attribute = node.Attributes["iteratorID"];
				if(attribute != null)
					val._iteratorID = attribute.Value;
			}
			// Every direct ItemNonInventoryRet child is parsed in document order; for example,
			// three such children give a list of three items.
			XmlNodeList dataNodes = node.SelectNodes("ItemNonInventoryRet");
			XmlNodeList list = dataNodes;
			if(dataNodes != null && list.Count > 0)
			{
				val._itemNonInventoryRetList = new ItemNonInventoryRetList(false);
                foreach (XmlNode dataNode in list)
                {
                    val._itemNonInventoryRetList.Add(ItemNonInventoryRet.FromXml(dataNode) as IItemNonInventoryRet);
				}
			}
			return val;
		}
		#endregion

		#region fields
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private ItemNonInventoryRetList _itemNonInventoryRetList;

		private ResponseType _type = new ResponseType(typeof(ItemNonInventoryQueryRs));
		#endregion
	}
}
