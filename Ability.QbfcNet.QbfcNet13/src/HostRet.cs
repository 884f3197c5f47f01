/*
 * Holds the host description returned by a request (product name, version strings, country,
 * supported qbXML versions, login flag, file mode and list metadata) and converts it to and from
 * XML. FromXml creates a bare instance and fills only fields whose elements appear in the node.
 * ToXml writes fields back in a fixed order, skipping null or unset scalars, emitting one
 * SupportedQBXMLVersion element per list string, and handing ListMetaData to its own ToXml. The
 * getters return null for anything absent from a parsed node.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  Host Return
	//  </remarks>
	public class HostRet : IHostRet {
		#region Constructors

		/// <summary>
		/// Passing true gives all eight fields an empty object so callers can set values through
		/// the getters; false leaves all of them null for FromXml to fill.
		/// </summary>
		internal HostRet(bool init) {
			if (!init) return;

			_productName = new QBStringType(true);
			_majorVersion = new QBStringType(true);
			_minorVersion = new QBStringType(true);
			_country = new QBStringType(true);
			_supportedQBXMLVersionList = new BSTRList(true);
			_isAutomaticLogin = new QBBoolType(true);
			_qbfileMode = new QBENQBFileModeType(true);
			_listMetaData = new ListMetaData(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBStringType _productName;
		private QBStringType _majorVersion;
		private QBStringType _minorVersion;
		private QBStringType _country;
		/// <summary>
		/// Enumerated as plain strings in ToXml; each entry maps to exactly one
		/// SupportedQBXMLVersion element.
		/// </summary>
		private BSTRList _supportedQBXMLVersionList;
		private QBBoolType _isAutomaticLogin;
		private QBENQBFileModeType _qbfileMode;
		private ListMetaData _listMetaData;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(HostRet));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  Product name
		//  </remarks>
		[System.Xml.Serialization.XmlElement("ProductName")]
		public IQBStringType ProductName {
			get { return _productName; }
		}

		/// <summary />
		//  <remarks>
		//  Major version
		//  </remarks>
		[System.Xml.Serialization.XmlElement("MajorVersion")]
		public IQBStringType MajorVersion {
			get { return _majorVersion; }
		}

		/// <summary />
		//  <remarks>
		//  Minor version
		//  </remarks>
		[System.Xml.Serialization.XmlElement("MinorVersion")]
		public IQBStringType MinorVersion {
			get { return _minorVersion; }
		}

		/// <summary />
		//  <remarks>
		//  Country
		//  </remarks>
		[System.Xml.Serialization.XmlElement("Country")]
		public IQBStringType Country {
			get { return _country; }
		}

		/// <summary />
		//  <remarks>
		//  Supported qbXML versions
		//  </remarks>
		[System.Xml.Serialization.XmlElement("SupportedQBXMLVersion")]
		public IBSTRList SupportedQBXMLVersionList {
			get { return _supportedQBXMLVersionList; }
		}

		/// <summary />
		//  <remarks>
		//  Is automatic login
		//  </remarks>
		[System.Xml.Serialization.XmlElement("IsAutomaticLogin")]
		public IQBBoolType IsAutomaticLogin {
			get { return _isAutomaticLogin; }
		}

		/// <summary />
		//  <remarks>
		//  qbfile mode
		//  </remarks>
		[System.Xml.Serialization.XmlElement("QBFileMode")]
		public IQBENQBFileModeType QBFileMode {
			get { return _qbfileMode; }
		}

		/// <summary />
		//  <remarks>
		//  List metadata
		//  </remarks>
		[System.Xml.Serialization.XmlElement("ListMetaData")]
		public IListMetaData ListMetaData {
			get { return _listMetaData; }
		}

		#endregion // Property Accessors

		#region Methods

		/// <summary>
		/// Output follows the order of the steps below. Scalar fields are written only when
		/// non-null and IsSet, and a null ToXmlString leaves the element present but empty.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_productName != null && _productName.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("ProductName");
				string val = _productName.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_majorVersion != null && _majorVersion.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("MajorVersion");
				string val = _majorVersion.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_minorVersion != null && _minorVersion.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("MinorVersion");
				string val = _minorVersion.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_country != null && _country.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("Country");
				string val = _country.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
            // Each string becomes a separate sibling element holding a text node, so a list of two
            // strings writes two SupportedQBXMLVersion elements; an empty list writes none, and
            // entries have no IsSet check.
            BSTRList _tmp_supportedQBXMLVersionList = _supportedQBXMLVersionList;
            if (_tmp_supportedQBXMLVersionList != null)
				foreach (string c4 in _tmp_supportedQBXMLVersionList) {
					XmlElement ele = parent.OwnerDocument.CreateElement("SupportedQBXMLVersion");
					parent.AppendChild(ele);
					ele.AppendChild(parent.OwnerDocument.CreateTextNode(c4.ToString()));
				}
			if (_isAutomaticLogin != null && _isAutomaticLogin.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("IsAutomaticLogin");
				string val = _isAutomaticLogin.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_qbfileMode != null && _qbfileMode.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("QBFileMode");
				string val = _qbfileMode.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
            // ListMetaData writes into a detached element that is attached only if it received at
            // least one child, so an instance with nothing set produces no ListMetaData element.
            ListMetaData _tmp_listMetaData = _listMetaData;
            if (_tmp_listMetaData != null) {
				XmlElement ele = parent.OwnerDocument.CreateElement("ListMetaData");
				_tmp_listMetaData.ToXml(ele);
				if (ele.HasChildNodes) parent.AppendChild(ele);
			}
		}

		/// <summary>
		/// The indexer node[name] returns the first child element with that name, so if a
		/// single-valued element repeats, only its first occurrence is read.
		/// </summary>
		internal static HostRet FromXml(XmlNode node) {
			HostRet obj = new HostRet(false);
			XmlNode ele = node["ProductName"];
			if (ele != null) {
				obj._productName = new QBStringType(false);
				obj._productName.SetAsString(ele.InnerText);
			}
			ele = node["MajorVersion"];
			if (ele != null) {
				obj._majorVersion = new QBStringType(false);
				obj._majorVersion.SetAsString(ele.InnerText);
			}
			ele = node["MinorVersion"];
			if (ele != null) {
				obj._minorVersion = new QBStringType(false);
				obj._minorVersion.SetAsString(ele.InnerText);
			}
			ele = node["Country"];
			if (ele != null) {
				obj._country = new QBStringType(false);
				obj._country.SetAsString(ele.InnerText);
			}
			// All SupportedQBXMLVersion children are collected in document order and each
			// InnerText is stored unchanged; with none present the field stays null.
			XmlNodeList eleList = node.SelectNodes("SupportedQBXMLVersion");
			if (eleList != null && eleList.Count > 0) {
				obj._supportedQBXMLVersionList = new BSTRList(false);
				foreach (XmlNode n in eleList) obj._supportedQBXMLVersionList.Add(n.InnerText);
			}
			ele = node["IsAutomaticLogin"];
			if (ele != null) {
				obj._isAutomaticLogin = new QBBoolType(false);
				obj._isAutomaticLogin.SetAsString(ele.InnerText);
			}
			ele = node["QBFileMode"];
			if (ele != null) {
				obj._qbfileMode = new QBENQBFileModeType(false);
				obj._qbfileMode.SetAsString(ele.InnerText);
			}
			ele = node["ListMetaData"];
			// Qualified with the namespace because inside this class the bare name ListMetaData
			// resolves to the property, whose type is IListMetaData, not to the class that has
			// FromXml.
			if (ele != null) obj._listMetaData = QbfcNet13.ListMetaData.FromXml(ele);
			return obj;
		}

		#endregion // Methods
	}
}
