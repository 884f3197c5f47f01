/*
 * Holds the sales tax preference settings and converts them to and from XML. Three reference
 * fields are nested aggregates written through their own ToXml and read through QBBaseRef.FromXml;
 * the PaySalesTax value and three boolean flags are plain text values. FromXml starts from an
 * instance with every field null and fills only what the node contains, and ToXml writes back only
 * the fields that hold data, in a fixed order.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;


	/// <summary>
	/// All properties are getter-only; settings are changed by working on the returned value
	/// objects, which exist only when the instance was built with init true or the matching element
	/// was present in the XML.
	/// </summary>
	public class SalesTaxPreferences : ISalesTaxPreferences {
		// Aggregate fields
		private QBBaseRef _defaultItemSalesTaxRef = null;
		private QBENPaySalesTaxType _paySalesTax = null;
		private QBBaseRef _defaultTaxableSalesTaxCodeRef = null;
		private QBBaseRef _defaultNonTaxableSalesTaxCodeRef = null;
		private QBBoolType _isUsingVendorTaxCode = null;
		private QBBoolType _isUsingCustomerTaxCode = null;
		private QBBoolType _isUsingAmountsIncludeTax = null;

		private ObjectType _type = new ObjectType(typeof(SalesTaxPreferences));


		/// <summary>
		/// With init true every field gets a value object; with init false all seven stay null,
		/// which is the starting point FromXml needs so that absent elements are not written back
		/// out.
		/// </summary>
		internal SalesTaxPreferences(bool init) {
			if (!init) {
				return;	//bail
			}

			_defaultItemSalesTaxRef = new QBBaseRef(true);
			_paySalesTax = new QBENPaySalesTaxType(true);
			_defaultTaxableSalesTaxCodeRef = new QBBaseRef(true);
			_defaultNonTaxableSalesTaxCodeRef = new QBBaseRef(true);
			_isUsingVendorTaxCode = new QBBoolType(true);
			_isUsingCustomerTaxCode = new QBBoolType(true);
			_isUsingAmountsIncludeTax = new QBBoolType(true);
		}


		/// <summary>
		/// Gets this object's type, which is 'SalesTaxPreferences'
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// Gets the <see cref='DefaultItemSalesTaxRef'/> element.
		/// <para>The '<c>DefaultItemSalesTaxRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("DefaultItemSalesTaxRef")]
		public IQBBaseRef DefaultItemSalesTaxRef {
			get {
				return _defaultItemSalesTaxRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='PaySalesTax'/> element.
		/// <para>The '<c>PaySalesTax</c>' element is optional.</para>
		/// </summary>
		[XmlElement("PaySalesTax")]
		public IQBENPaySalesTaxType PaySalesTax {
			get {
				return _paySalesTax;
			}
		}
		/// <summary>
		/// Gets the <see cref='DefaultTaxableSalesTaxCodeRef'/> element.
		/// <para>The '<c>DefaultTaxableSalesTaxCodeRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("DefaultTaxableSalesTaxCodeRef")]
		public IQBBaseRef DefaultTaxableSalesTaxCodeRef {
			get {
				return _defaultTaxableSalesTaxCodeRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='DefaultNonTaxableSalesTaxCodeRef'/> element.
		/// <para>The '<c>DefaultNonTaxableSalesTaxCodeRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("DefaultNonTaxableSalesTaxCodeRef")]
		public IQBBaseRef DefaultNonTaxableSalesTaxCodeRef {
			get {
				return _defaultNonTaxableSalesTaxCodeRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='IsUsingVendorTaxCode'/> element.
		/// <para>The '<c>IsUsingVendorTaxCode</c>' element is optional.</para>
		/// </summary>
		[XmlElement("IsUsingVendorTaxCode")]
		public IQBBoolType IsUsingVendorTaxCode {
			get {
				return _isUsingVendorTaxCode;
			}
		}
		/// <summary>
		/// Gets the <see cref='IsUsingCustomerTaxCode'/> element.
		/// <para>The '<c>IsUsingCustomerTaxCode</c>' element is optional.</para>
		/// </summary>
		[XmlElement("IsUsingCustomerTaxCode")]
		public IQBBoolType IsUsingCustomerTaxCode {
			get {
				return _isUsingCustomerTaxCode;
			}
		}
		/// <summary>
		/// Gets the <see cref='IsUsingAmountsIncludeTax'/> element.
		/// <para>The '<c>IsUsingAmountsIncludeTax</c>' element is optional.</para>
		/// </summary>
		[XmlElement("IsUsingAmountsIncludeTax")]
		public IQBBoolType IsUsingAmountsIncludeTax {
			get {
				return _isUsingAmountsIncludeTax;
			}
		}

		internal void ToXml(System.Xml.XmlNode parent) {
			// Here the first child is the DefaultItemSalesTaxRef reference, so the constant names
			// an aggregate; the order of the blocks below fixes the order of elements in the
			// output.
			const string c_sqname = "DefaultItemSalesTaxRef";	// sequence name of 1st child

			// Reference fields are filled off-tree and attached only when their ToXml added
			// children, so a reference with nothing set writes no element at all.
			QBBaseRef defaultItemSalesTaxRefObj = _defaultItemSalesTaxRef;
			if (defaultItemSalesTaxRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement defaultItemSalesTaxRefElem = parent.OwnerDocument.CreateElement(c_sqname);
				defaultItemSalesTaxRefObj.ToXml(defaultItemSalesTaxRefElem);
				if (defaultItemSalesTaxRefElem.HasChildNodes) {
					parent.AppendChild(defaultItemSalesTaxRefElem);
				}
			}

			// PaySalesTax is written only when present and set; a null string from ToXmlString
			// still leaves an empty PaySalesTax element in place.
			if (_paySalesTax != null && _paySalesTax.IsSet()) {
				System.Xml.XmlElement paySalesTaxElem = parent.OwnerDocument.CreateElement("PaySalesTax");
				string paySalesTaxStrX = _paySalesTax.ToXmlString();
				if (paySalesTaxStrX != null) {
					paySalesTaxElem.InnerText = paySalesTaxStrX;
				}
				parent.AppendChild(paySalesTaxElem);
			}

			// The taxable and non-taxable code references follow the same build-then-check
			// pattern, each dropped when it produced no children.
			QBBaseRef defaultTaxableSalesTaxCodeRefObj = _defaultTaxableSalesTaxCodeRef;
			if (defaultTaxableSalesTaxCodeRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement defaultTaxableSalesTaxCodeRefElem = parent.OwnerDocument.CreateElement("DefaultTaxableSalesTaxCodeRef");
				defaultTaxableSalesTaxCodeRefObj.ToXml(defaultTaxableSalesTaxCodeRefElem);
				if (defaultTaxableSalesTaxCodeRefElem.HasChildNodes) {
					parent.AppendChild(defaultTaxableSalesTaxCodeRefElem);
				}
			}

			QBBaseRef defaultNonTaxableSalesTaxCodeRefObj = _defaultNonTaxableSalesTaxCodeRef;
			if (defaultNonTaxableSalesTaxCodeRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement defaultNonTaxableSalesTaxCodeRefElem = parent.OwnerDocument.CreateElement("DefaultNonTaxableSalesTaxCodeRef");
				defaultNonTaxableSalesTaxCodeRefObj.ToXml(defaultNonTaxableSalesTaxCodeRefElem);
				if (defaultNonTaxableSalesTaxCodeRefElem.HasChildNodes) {
					parent.AppendChild(defaultNonTaxableSalesTaxCodeRefElem);
				}
			}

			// The three flags are written in this order, each only when its field exists and IsSet
			// reports a value.
			if (_isUsingVendorTaxCode != null && _isUsingVendorTaxCode.IsSet()) {
				System.Xml.XmlElement isUsingVendorTaxCodeElem = parent.OwnerDocument.CreateElement("IsUsingVendorTaxCode");
				string isUsingVendorTaxCodeStrX = _isUsingVendorTaxCode.ToXmlString();
				if (isUsingVendorTaxCodeStrX != null) {
					isUsingVendorTaxCodeElem.InnerText = isUsingVendorTaxCodeStrX;
				}
				parent.AppendChild(isUsingVendorTaxCodeElem);
			}

			if (_isUsingCustomerTaxCode != null && _isUsingCustomerTaxCode.IsSet()) {
				System.Xml.XmlElement isUsingCustomerTaxCodeElem = parent.OwnerDocument.CreateElement("IsUsingCustomerTaxCode");
				string isUsingCustomerTaxCodeStrX = _isUsingCustomerTaxCode.ToXmlString();
				if (isUsingCustomerTaxCodeStrX != null) {
					isUsingCustomerTaxCodeElem.InnerText = isUsingCustomerTaxCodeStrX;
				}
				parent.AppendChild(isUsingCustomerTaxCodeElem);
			}

			if (_isUsingAmountsIncludeTax != null && _isUsingAmountsIncludeTax.IsSet()) {
				System.Xml.XmlElement isUsingAmountsIncludeTaxElem = parent.OwnerDocument.CreateElement("IsUsingAmountsIncludeTax");
				string isUsingAmountsIncludeTaxStrX = _isUsingAmountsIncludeTax.ToXmlString();
				if (isUsingAmountsIncludeTaxStrX != null) {
					isUsingAmountsIncludeTaxElem.InnerText = isUsingAmountsIncludeTaxStrX;
				}
				parent.AppendChild(isUsingAmountsIncludeTaxElem);
			}
		}

		/// <summary>
		/// Each child is found by name with the XmlNode indexer, which returns the first match, so
		/// input order does not matter and duplicates after the first are ignored.
		/// </summary>
		internal static SalesTaxPreferences FromXml(System.Xml.XmlNode node) {
			// Starts from the all-null state so that only elements actually present end up as
			// value objects.
			SalesTaxPreferences rc = new SalesTaxPreferences(false);

			// The reference is parsed from the whole element by QBBaseRef.FromXml, replacing the
			// null left by the constructor.
			System.Xml.XmlElement defaultItemSalesTaxRefElem = node["DefaultItemSalesTaxRef"];
			if (defaultItemSalesTaxRefElem != null) {
				System.Xml.XmlNode defaultItemSalesTaxRefCur = defaultItemSalesTaxRefElem;
				// Deserialize aggregate member element
				rc._defaultItemSalesTaxRef = QBBaseRef.FromXml(defaultItemSalesTaxRefCur);
			}

			System.Xml.XmlElement paySalesTaxElem = node["PaySalesTax"];
			if (paySalesTaxElem != null) {
				System.Xml.XmlNode paySalesTaxCur = paySalesTaxElem;
				// Text conversion for PaySalesTax is left to SetAsString on its value type; this
				// method does no checking of the text itself.
				rc._paySalesTax = new QBENPaySalesTaxType(false);
				rc._paySalesTax.SetAsString(paySalesTaxCur.InnerText);
			}

			System.Xml.XmlElement defaultTaxableSalesTaxCodeRefElem = node["DefaultTaxableSalesTaxCodeRef"];
			if (defaultTaxableSalesTaxCodeRefElem != null) {
				System.Xml.XmlNode defaultTaxableSalesTaxCodeRefCur = defaultTaxableSalesTaxCodeRefElem;
				// Deserialize aggregate member element
				rc._defaultTaxableSalesTaxCodeRef = QBBaseRef.FromXml(defaultTaxableSalesTaxCodeRefCur);
			}

			System.Xml.XmlElement defaultNonTaxableSalesTaxCodeRefElem = node["DefaultNonTaxableSalesTaxCodeRef"];
			if (defaultNonTaxableSalesTaxCodeRefElem != null) {
				System.Xml.XmlNode defaultNonTaxableSalesTaxCodeRefCur = defaultNonTaxableSalesTaxCodeRefElem;
				// Deserialize aggregate member element
				rc._defaultNonTaxableSalesTaxCodeRef = QBBaseRef.FromXml(defaultNonTaxableSalesTaxCodeRefCur);
			}

			// Boolean flags follow the scalar pattern: a value object is created with init false
			// and given the element's text through SetAsString.
			System.Xml.XmlElement isUsingVendorTaxCodeElem = node["IsUsingVendorTaxCode"];
			if (isUsingVendorTaxCodeElem != null) {
				System.Xml.XmlNode isUsingVendorTaxCodeCur = isUsingVendorTaxCodeElem;
				rc._isUsingVendorTaxCode = new QBBoolType(false);
				rc._isUsingVendorTaxCode.SetAsString(isUsingVendorTaxCodeCur.InnerText);
			}

			System.Xml.XmlElement isUsingCustomerTaxCodeElem = node["IsUsingCustomerTaxCode"];
			if (isUsingCustomerTaxCodeElem != null) {
				System.Xml.XmlNode isUsingCustomerTaxCodeCur = isUsingCustomerTaxCodeElem;
				rc._isUsingCustomerTaxCode = new QBBoolType(false);
				rc._isUsingCustomerTaxCode.SetAsString(isUsingCustomerTaxCodeCur.InnerText);
			}

			System.Xml.XmlElement isUsingAmountsIncludeTaxElem = node["IsUsingAmountsIncludeTax"];
			if (isUsingAmountsIncludeTaxElem != null) {
				System.Xml.XmlNode isUsingAmountsIncludeTaxCur = isUsingAmountsIncludeTaxElem;
				rc._isUsingAmountsIncludeTax = new QBBoolType(false);
				rc._isUsingAmountsIncludeTax.SetAsString(isUsingAmountsIncludeTaxCur.InnerText);
			}

			// Fields whose elements were absent remain null, so the matching properties return
			// null and ToXml skips them.
			return rc;
		}
	}
}
