using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemSitesQueryRs.
	/// </summary>
	public class ItemSitesQueryRs : IItemSitesQueryRs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemSitesQueryRs"/> class.
		/// </summary>
		internal ItemSitesQueryRs(bool init)
		{
			// The list exists only for init true; after parsing it is null when no ItemSitesRet
			// element is present.
			if (init)
			{
				this._itemSitesRetList = new ItemSitesRetList(true);
			}
		}
	
		private ResponseType _type = new ResponseType(typeof(ItemSitesQueryRs));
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
		/// The list of returned item sites.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				// Detail returns the same list as ItemSitesRetList, null included.
				return this.ItemSitesRetList;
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
		/// Number of items the ItemSitesRetList returns.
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

		private ItemSitesRetList _itemSitesRetList;
		/// <summary>
		/// This aggregate can be repeated up to 25000 times per parent.
		/// </summary>
		[XmlElement("ItemSitesRet")]
		public IItemSitesRetList ItemSitesRetList
		{
			get
			{
				return this._itemSitesRetList;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemSitesQueryRs into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// requestID appears only when it was set by the request.
			if (this._requestID != null)
			{
				XmlAttribute attr0 = parent.OwnerDocument.CreateAttribute("requestID");
				attr0.Value = this._requestID.ToString();
				parent.Attributes.Append(attr0);
			}
			// The count attributes are always written, and unset counts come out as 0. A null string
			// attribute is left out.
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
			// Each item site is written in its own element, appended before being filled.
			if (this._itemSitesRetList != null)
			{
				foreach (ItemSitesRet child in this._itemSitesRetList)
				{
					XmlElement node = parent.OwnerDocument.CreateElement("ItemSitesRet");
					parent.AppendChild(node);
					child.ToXml(node);
				}
			}
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemSitesQueryRs.
		/// </summary>
		internal static ItemSitesQueryRs FromXml(XmlNode node)
		{
			ItemSitesQueryRs ret = new ItemSitesQueryRs(false);
			XmlAttribute attr0 = node.Attributes["requestID"];
			if (attr0 != null)
			{
				ret._requestID = attr0.Value;
			}

			XmlAttribute attr1 = node.Attributes["statusCode"];
			int tempInt1;
			// A missing or non-numeric statusCode leaves it at 0 instead of throwing.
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
			// retCount and iteratorRemainingCount likewise stay 0 when absent or unparsable.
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
			XmlNodeList elementList0 = node.SelectNodes("ItemSitesRet");
			if (elementList0 != null && elementList0.Count > 0)
			{
				ret._itemSitesRetList = new ItemSitesRetList(false);
				foreach (XmlNode element in elementList0)
				{
					ret._itemSitesRetList.Add(Ability.QbfcNet.QbfcNet13.ItemSitesRet.FromXml(element));
				}
			}
			return ret;
		}
	}
}
