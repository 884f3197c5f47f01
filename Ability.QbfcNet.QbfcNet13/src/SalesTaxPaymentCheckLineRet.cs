namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;


	// XxxLineRet aggregate elements for any transaction line
	public class SalesTaxPaymentCheckLineRet : ISalesTaxPaymentCheckLineRet {
		// Aggregate fields
		private QBIDType _txnLineID = null;
		private QBBaseRef _itemSalesTaxRef = null;
		private QBAmountType _amount = null;
		private QBAmountType _taxAmount = null;

		private ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckLineRet));

		/// <summary>
		/// With init false every field stays null so FromXml can fill only the elements it finds;
		/// with init true each field gets an empty value object that ToXml can test with IsSet.
		/// </summary>
		internal SalesTaxPaymentCheckLineRet(bool init) {
			if (!init) {
				return;	//bail
			}

			_txnLineID = new QBIDType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
		}

		/// <summary>
		/// Gets this object's type, which is 'SalesTaxPaymentCheckLineRet'
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// Gets the <see cref='TxnLineID'/> element.
		/// <para>The '<c>TxnLineID</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID {
			get {
				return _txnLineID;
			}
		}
		/// <summary>
		/// Gets the <see cref='ItemSalesTaxRef'/> element.
		/// <para>The '<c>ItemSalesTaxRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef {
			get {
				return _itemSalesTaxRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='Amount'/> element.
		/// <para>The '<c>Amount</c>' element is optional.</para>
		/// </summary>
		[XmlElement("Amount")]
		public IQBAmountType Amount {
			get {
				return _amount;
			}
		}
		/// <summary>
		/// Gets the <see cref='TaxAmount'/> element.
		/// <para>The '<c>TaxAmount</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount {
			get {
				return _taxAmount;
			}
		}

		/// <summary>
		/// Writes child elements in a fixed schema order, so reordering these blocks changes the
		/// XML sequence. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			const string c_sqname = "TxnLineID";	// sequence name of 1st child

			// Serialize each member element if it's not null
			if (_txnLineID != null && _txnLineID.IsSet()) {
				// The element is appended even when ToXmlString returns null, which then gives an
				// empty element rather than none.
				System.Xml.XmlElement txnLineIDElem = parent.OwnerDocument.CreateElement(c_sqname);
				string txnLineIDStrX = _txnLineID.ToXmlString();
				if (txnLineIDStrX != null) {
					txnLineIDElem.InnerText = txnLineIDStrX;
				}
				parent.AppendChild(txnLineIDElem);
			}

			QBBaseRef itemSalesTaxRefObj = _itemSalesTaxRef;
			if (itemSalesTaxRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement itemSalesTaxRefElem = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				// The reference writes its children into a detached element, which is attached
				// only if something was written, so an empty reference produces no element.
				itemSalesTaxRefObj.ToXml(itemSalesTaxRefElem);
				if (itemSalesTaxRefElem.HasChildNodes) {
					parent.AppendChild(itemSalesTaxRefElem);
				}
			}

			if (_amount != null && _amount.IsSet()) {
				System.Xml.XmlElement amountElem = parent.OwnerDocument.CreateElement("Amount");
				string amountStrX = _amount.ToXmlString();
				if (amountStrX != null) {
					amountElem.InnerText = amountStrX;
				}
				parent.AppendChild(amountElem);
			}

			if (_taxAmount != null && _taxAmount.IsSet()) {
				System.Xml.XmlElement taxAmountElem = parent.OwnerDocument.CreateElement("TaxAmount");
				string taxAmountStrX = _taxAmount.ToXmlString();
				if (taxAmountStrX != null) {
					taxAmountElem.InnerText = taxAmountStrX;
				}
				parent.AppendChild(taxAmountElem);
			}
		}

		/// <summary>
		/// node["name"] returns only the first child element with that name, so a repeated element
		/// after the first is ignored. Elements absent from the node leave their fields null.
		/// </summary>
		internal static SalesTaxPaymentCheckLineRet FromXml(System.Xml.XmlNode node) {
			SalesTaxPaymentCheckLineRet rc = new SalesTaxPaymentCheckLineRet(false);

			System.Xml.XmlElement txnLineIDElem = node["TxnLineID"];
			if (txnLineIDElem != null) {
				System.Xml.XmlNode txnLineIDCur = txnLineIDElem;
				rc._txnLineID = new QBIDType(false);
				rc._txnLineID.SetAsString(txnLineIDCur.InnerText);
			}

			System.Xml.XmlElement itemSalesTaxRefElem = node["ItemSalesTaxRef"];
			if (itemSalesTaxRefElem != null) {
				System.Xml.XmlNode itemSalesTaxRefCur = itemSalesTaxRefElem;
				// Deserialize aggregate member element
				rc._itemSalesTaxRef = QBBaseRef.FromXml(itemSalesTaxRefCur);
			}

			System.Xml.XmlElement amountElem = node["Amount"];
			if (amountElem != null) {
				System.Xml.XmlNode amountCur = amountElem;
				rc._amount = new QBAmountType(false);
				rc._amount.SetAsString(amountCur.InnerText);
			}

			System.Xml.XmlElement taxAmountElem = node["TaxAmount"];
			if (taxAmountElem != null) {
				System.Xml.XmlNode taxAmountCur = taxAmountElem;
				rc._taxAmount = new QBAmountType(false);
				rc._taxAmount.SetAsString(taxAmountCur.InnerText);
			}

			return rc;
		}
	}
}
