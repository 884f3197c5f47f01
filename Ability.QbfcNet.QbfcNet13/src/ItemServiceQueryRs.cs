using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemServiceQueryRs.
	/// </summary>
	public class ItemServiceQueryRs : IItemServiceQueryRs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemServiceQueryRs"/> class.
		/// </summary>
		internal ItemServiceQueryRs(bool init)
		{
			// The return list is created only for init true; a parsed response with no
			// ItemServiceRet elements has a null list.
			if (init)
			{
				this._itemServiceRetList = new ItemServiceRetList(true);
			}
		}
	
		private ResponseType _type = new ResponseType(typeof(ItemServiceQueryRs));
		/// <summary>
		/// Type of this object.
		/// </summary>
		public IResponseType Type
		{
			get
			{
				return this._type;
			}
		}
	
		/// <summary>
		/// The list of returned service items.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				// Detail exposes the same list as ItemServiceRetList, so it is null whenever that
				// list is null.
				return this.ItemServiceRetList;
			}
		}

		/// <summary>
		/// Optional attribute that appears ONLY in a response to a request that
		/// used the requestID attribute.
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return this._requestID; }
		}
		private string _requestID;

		/// <summary>
		/// Unique numeric code the QuickBooks application generates to indicate the processing 
		/// status of the request.
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return this._statusCode; }
		}
		private int _statusCode;

		/// <summary>
		/// Severity of the error that terminated processing of a request.
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return this._statusSeverity; }
		}
		private string _statusSeverity;

		/// <summary>
		/// Processing status message the QuickBooks application returns.
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return this._statusMessage; }
		}
		private string _statusMessage;

		/// <summary>
		/// Number of items the ItemServiceRetList returns.
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount
		{
			get { return this._retCount; }
		}
		private int _retCount;

		/// <summary>
		/// Number of items the iterator has remaining in an iteration sequence.
		/// </summary>
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get { return this._iteratorRemainingCount; }
		}
		private int _iteratorRemainingCount;

		/// <summary>
		/// Unique identifier of the iterator.
		/// </summary>
		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get { return this._iteratorID; }
		}
		private string _iteratorID;

		private ItemServiceRetList _itemServiceRetList;
		/// <summary>
		/// This aggregate can be repeated up to 25000 times per parent.
		/// </summary>
		[XmlElement("ItemServiceRet")]
		public IItemServiceRetList ItemServiceRetList
		{
			get
			{
				return this._itemServiceRetList;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemServiceQueryRs into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// requestID is written only when it was set, because it belongs only in answers to
			// requests that carried one.
			if (this._requestID != null)
			{
				XmlAttribute attr0 = parent.OwnerDocument.CreateAttribute("requestID");
				attr0.Value = this._requestID.ToString();
				parent.Attributes.Append(attr0);
			}
			// The count attributes are always written, so an unset count is written as 0. A null
			// string attribute is left out.
			XmlAttribute attr1 = parent.OwnerDocument.CreateAttribute("statusCode");
			attr1.Value = this._statusCode.ToString();
			parent.Attributes.Append(attr1);
			if (this._statusSeverity != null)
			{
				XmlAttribute attr2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
				// A null string attribute is left out.
				attr2.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(attr2);
			}
			if (this._statusMessage != null)
			{
				XmlAttribute attr3 = parent.OwnerDocument.CreateAttribute("statusMessage");
				attr3.Value = this._statusMessage.ToString();
				parent.Attributes.Append(attr3);
			}
			XmlAttribute attr4 = parent.OwnerDocument.CreateAttribute("retCount");
			attr4.Value = this._retCount.ToString();
			parent.Attributes.Append(attr4);
			XmlAttribute attr5 = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			attr5.Value = this._iteratorRemainingCount.ToString();
			parent.Attributes.Append(attr5);
			if (this._iteratorID != null)
			{
				XmlAttribute attr6 = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr6.Value = this._iteratorID.ToString();
				parent.Attributes.Append(attr6);
			}
			// Each returned item gets its own element, appended before it is filled.
			if (this._itemServiceRetList != null)
			{
				foreach (ItemServiceRet child in this._itemServiceRetList)
				{
					XmlElement node = parent.OwnerDocument.CreateElement("ItemServiceRet");
					parent.AppendChild(node);
					child.ToXml(node);
				}
			}
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemServiceQueryRs.
		/// </summary>
		internal static ItemServiceQueryRs FromXml(XmlNode node)
		{
			// Parsing starts from an instance with a null list and zero counts, and every
			// attribute is optional.
			ItemServiceQueryRs ret = new ItemServiceQueryRs(false);
			XmlAttribute attr0 = node.Attributes["requestID"];
			if (attr0 != null)
			{
				ret._requestID = attr0.Value;
			}

			XmlAttribute attr1 = node.Attributes["statusCode"];
			int tempInt1;
			// A missing or non-numeric statusCode leaves it at 0 instead of throwing; for example
			// statusCode="abc" gives 0.
			if (attr1 != null && int.TryParse(attr1.Value, out tempInt1))
			{
				ret._statusCode = tempInt1;
			}
			XmlAttribute attr2 = node.Attributes["statusSeverity"];
			if (attr2 != null)
			{
				ret._statusSeverity = attr2.Value;
			}
			XmlAttribute attr3 = node.Attributes["statusMessage"];
			if (attr3 != null)
			{
				ret._statusMessage = attr3.Value;
			}
			XmlAttribute attr4 = node.Attributes["retCount"];
			int tempInt4;
			// retCount and iteratorRemainingCount follow the same rule, so an absent or bad value
			// reads as 0.
			if (attr4 != null && int.TryParse(attr4.Value, out tempInt4))
			{
				ret._retCount = tempInt4;
			}
			XmlAttribute attr5 = node.Attributes["iteratorRemainingCount"];
			int tempInt5;
			if (attr5 != null && int.TryParse(attr5.Value, out tempInt5))
			{
				ret._iteratorRemainingCount = tempInt5;
			}
			XmlAttribute attr6 = node.Attributes["iteratorID"];
			if (attr6 != null)
			{
				ret._iteratorID = attr6.Value;
			}
			XmlNodeList elementList0 = node.SelectNodes("ItemServiceRet");
			if (elementList0 != null && elementList0.Count > 0)
			{
				ret._itemServiceRetList = new ItemServiceRetList(false);
				foreach (XmlNode element in elementList0)
				{
					ret._itemServiceRetList.Add(Ability.QbfcNet.QbfcNet13.ItemServiceRet.FromXml(element));
				}
			}
			return ret;
		}
	}
}
