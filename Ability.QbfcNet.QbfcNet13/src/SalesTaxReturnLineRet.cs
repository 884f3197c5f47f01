namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;


	// SalesTaxReturnLineRet is a sales tax return line item
	public class SalesTaxReturnLineRet : ISalesTaxReturnLineRet {
		//Aggregate fields
		private QBIDType _listID = null;
		private QBStringType _fullName = null;
		private QBENLineTypeType _lineType = null;

		private ObjectType _type = new ObjectType(typeof(SalesTaxReturnLineRet));


		/// <summary>
		/// init false leaves the three fields null so FromXml sets only those it finds.
		/// </summary>
		internal SalesTaxReturnLineRet(bool init) {
			if (!init) {
				return;	//bail
			}

			_listID = new QBIDType(true);
			_fullName = new QBStringType(true);
			_lineType = new QBENLineTypeType(true);
		}


		/// <summary>
		/// Gets this object's type, which is 'SalesTaxReturnLineRet'
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// Gets the <see cref='ListID'/> element.
		/// <para>The '<c>ListID</c>' element is optional.</para>
		/// </summary>
		[XmlElement("ListID")]
		public IQBIDType ListID {
			get {
				return _listID;
			}
		}
		/// <summary>
		/// Gets the <see cref='FullName'/> element.
		/// <para>The '<c>FullName</c>' element is optional.</para>
		/// </summary>
		[XmlElement("FullName")]
		public IQBStringType FullName {
			get {
				return _fullName;
			}
		}
		/// <summary>
		/// Gets the <see cref='LineType'/> element.
		/// <para>The '<c>LineType</c>' element is optional.</para>
		/// </summary>
		[XmlElement("LineType")]
		public IQBENLineTypeType LineType {
			get {
				return _lineType;
			}
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			const string c_sqname = "ListID";	// sequence name of 1st child

			// Serialize each member element if it's not null
			if (_listID != null && _listID.IsSet()) {
				// Written even when the text is null, giving an empty element.
				System.Xml.XmlElement listIDElem = parent.OwnerDocument.CreateElement(c_sqname);
				string listIDStrX = _listID.ToXmlString();
				if (listIDStrX != null) {
					listIDElem.InnerText = listIDStrX;
				}
				parent.AppendChild(listIDElem);
			}

			if (_fullName != null && _fullName.IsSet()) {
				System.Xml.XmlElement fullNameElem = parent.OwnerDocument.CreateElement("FullName");
				string fullNameStrX = _fullName.ToXmlString();
				if (fullNameStrX != null) {
					fullNameElem.InnerText = fullNameStrX;
				}
				parent.AppendChild(fullNameElem);
			}

			if (_lineType != null && _lineType.IsSet()) {
				System.Xml.XmlElement lineTypeElem = parent.OwnerDocument.CreateElement("LineType");
				string lineTypeStrX = _lineType.ToXmlString();
				if (lineTypeStrX != null) {
					lineTypeElem.InnerText = lineTypeStrX;
				}
				parent.AppendChild(lineTypeElem);
			}
		}

		/// <summary>
		/// Only the first child of each name is read; absent elements leave null fields.
		/// </summary>
		internal static SalesTaxReturnLineRet FromXml(System.Xml.XmlNode node) {
			SalesTaxReturnLineRet rc = new SalesTaxReturnLineRet(false);

			System.Xml.XmlElement listIDElem = node["ListID"];
			if (listIDElem != null) {
				System.Xml.XmlNode listIDCur = listIDElem;
				rc._listID = new QBIDType(false);
				rc._listID.SetAsString(listIDCur.InnerText);
			}

			System.Xml.XmlElement fullNameElem = node["FullName"];
			if (fullNameElem != null) {
				System.Xml.XmlNode fullNameCur = fullNameElem;
				rc._fullName = new QBStringType(false);
				rc._fullName.SetAsString(fullNameCur.InnerText);
			}

			System.Xml.XmlElement lineTypeElem = node["LineType"];
			if (lineTypeElem != null) {
				System.Xml.XmlNode lineTypeCur = lineTypeElem;
				rc._lineType = new QBENLineTypeType(false);
				rc._lineType.SetAsString(lineTypeCur.InnerText);
			}

			return rc;
		}
	}
}
