/*
 * Describes a change to an existing sales tax payment check and converts it to and from XML. It
 * names the target through the transaction ID and edit sequence. It can also carry a new date,
 * bank account, print choice, memo and address, plus a list of return elements to include. ToXml
 * writes simple values only when IsSet reports them as set, and nests the bank account and address
 * in their own elements. The print choice writes directly into the parent. FromXml mirrors this,
 * creating a field only when its element exists and otherwise leaving it null. The order of the
 * blocks in ToXml sets the order of elements in the output.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckMod : ISalesTaxPaymentCheckMod, IQBBase
	{
		#region private member vars

        QBIDType _txnID = null;
        QBStringType _editSequence = null;
        QBDateType _txnDate = null;
        QBBaseRef _bankAccountRef = null;
        ORCheckPrint _orcheckPrint = null;
        QBStringType _memo = null;
        Address _address = null;
        BSTRList _includeRetElementList = null;
        ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckMod));

		#endregion

		#region constructor

		/// <summary>
		/// With init true, every field gets an empty object so callers can fill it through the
		/// properties. With false, the fields stay null so FromXml fills only what the XML holds.
		/// </summary>
		internal SalesTaxPaymentCheckMod(bool init)
		{
			if (!init)
				return;

            _txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_txnDate = new QBDateType(true);
			_bankAccountRef = new QBBaseRef(true);
			_orcheckPrint = new ORCheckPrint(true);
			_memo = new QBStringType(true);
			_address = new Address(true);
			_includeRetElementList = new BSTRList(true);
		}

		#endregion

		#region public properties

		///<summary>
		/// Gets the type of this request object.
		///</summary>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get
			{
				return _txnID;
			}
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get
			{
				return _editSequence;
			}
		}

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get
			{
				return _txnDate;
			}
		}

		[XmlElement("BankAccountRef")]
		public IQBBaseRef BankAccountRef
		{
			get
			{
				return _bankAccountRef;
			}
		}

		[XmlElement("ORCheckPrint")]
		public IORCheckPrint ORCheckPrint
		{
			get
			{
				return _orcheckPrint;
			}
		}

		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get
			{
				return _memo;
			}
		}

		[XmlElement("Address")]
		public IAddress Address
		{
			get
			{
				return _address;
			}
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get 
			{
				return _includeRetElementList;
			}
		}

		#endregion

		#region internal methods

        internal void ToXml(System.Xml.XmlNode parent)
		{
			//optional and unique element
			if (_txnID != null && _txnID.IsSet())
			{
                System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("TxnID");
				string str = _txnID.ToXmlString();
				if (str != null)
					element.InnerText = str;
				parent.AppendChild(element);
			}

			//optional and unique element
			if (_editSequence != null && _editSequence.IsSet())
			{
                System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("EditSequence");
				string str = _editSequence.ToXmlString();
				if (str != null)
					element.InnerText = str;
				parent.AppendChild(element);
			}

			//optional and unique element
			if (_txnDate != null && _txnDate.IsSet())
			{
                System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("TxnDate");
				string str = _txnDate.ToXmlString();
				if (str != null)
					element.InnerText = str;
				parent.AppendChild(element);
			}

			{
				// BankAccountRef is attached only when its own ToXml adds child nodes, so an
				// untouched reference produces nothing.
				if (_bankAccountRef != null)
				{
                    System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("BankAccountRef");
					_bankAccountRef.ToXml(element);

					if (element.HasChildNodes)
						parent.AppendChild(element);
				}
			}

			// The print choice has no wrapper element and writes its content straight into parent.
			// FromXml reads it back from the same node in the same way.
			if (_orcheckPrint != null)
				_orcheckPrint.ToXml(parent);

			//optional and unique element
			if (_memo != null && _memo.IsSet())
			{
                System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Memo");
				string str = _memo.ToXmlString();
				if (str != null)
					element.InnerText = str;
				parent.AppendChild(element);
			}

			{
				if (_address != null)
				{
                    System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Address");
					_address.ToXml(element);

					if (element.HasChildNodes)
						parent.AppendChild(element);
				}
			}

			{
				if (_includeRetElementList != null)
				{
					foreach (string obj in _includeRetElementList)
					{
                        System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.ParentNode.AppendChild(element);
						element.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
					}
				}
			}
		}

        /// <summary>
        /// Rebuilds a modify request from its XML node. Each simple element found becomes a new
        /// object set from its inner text, and each element not found leaves its field null.
        /// </summary>
        internal static SalesTaxPaymentCheckMod FromXml(System.Xml.XmlNode node)
		{
			var obj = new SalesTaxPaymentCheckMod(false);

			{
                System.Xml.XmlElement element = node["TxnID"];
                System.Xml.XmlNode child = element;
				if (element != null)
				{
					obj._txnID = new QBIDType(false);
					// The raw inner text goes to SetAsString; this method does no checking of its
					// own on the value.
					obj._txnID.SetAsString(child.InnerText);
				}
			}

			{
                System.Xml.XmlElement element = node["EditSequence"];
                System.Xml.XmlNode child = element;
				if (element != null)
				{
					obj._editSequence = new QBStringType(false);
					obj._editSequence.SetAsString(child.InnerText);
				}
			}

			{
                System.Xml.XmlElement element = node["TxnDate"];
                System.Xml.XmlNode child = element;
				if (element != null)
				{
					obj._txnDate = new QBDateType(false);
					obj._txnDate.SetAsString(child.InnerText);
				}
			}

			{
                System.Xml.XmlElement element = node["BankAccountRef"];
                System.Xml.XmlNode child = element;

				if (element != null)
					obj._bankAccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
			}

			// Called with node itself rather than a child element, to match how ToXml writes the
			// print choice without a wrapper.
			obj._orcheckPrint = Ability.QbfcNet.QbfcNet13.ORCheckPrint.FromXml(node);

			{
                System.Xml.XmlElement element = node["Memo"];
                System.Xml.XmlNode child = element;
				if (element != null)
				{
					obj._memo = new QBStringType(false);
					obj._memo.SetAsString(child.InnerText);
				}
			}

			{
                System.Xml.XmlElement element = node["Address"];
                System.Xml.XmlNode child = element;

				if (element != null)
					obj._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(child);
			}

			{
                // SelectNodes with a bare name matches direct children only, in document order.
                // Two IncludeRetElement children give a two-entry list, and none leaves the field
                // null rather than empty.
                System.Xml.XmlNodeList list = node.SelectNodes("IncludeRetElement");
                System.Xml.XmlNodeList children = list;
				//List
				if (list != null && list.Count > 0)
				{
					obj._includeRetElementList = new BSTRList(false);
					foreach (System.Xml.XmlNode child in children)
					{
						obj._includeRetElementList.Add(child.InnerText);
					}
				}
			}

			return obj;
		}

		#endregion

	}
}
