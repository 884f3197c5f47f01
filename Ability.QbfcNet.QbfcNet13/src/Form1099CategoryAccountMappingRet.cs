/*
 * Holds the returned Form 1099 settings, a filing flag plus a list of category-to-account
 * mappings, and copies them to and from XML. FromXml starts from a bare instance and creates
 * objects only for elements present in the node. ToXml writes back only fields that are non-null
 * and, for the flag, set, so elements absent on read stay absent on write.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  The current Form 1099 prefs
	//  </remarks>
	public class Form1099CategoryAccountMappingRet : IForm1099CategoryAccountMappingRet {
		#region Constructors

		/// <summary>
		/// With init false both fields stay null, which FromXml relies on so that anything missing
		/// from the node remains null and is then skipped by ToXml.
		/// </summary>
		internal Form1099CategoryAccountMappingRet(bool init) {
			if (!init) return;

			_isFiling1099Misc = new QBBoolType(true);
			_categoryAccountMappingList = new CategoryAccountMappingList(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBBoolType _isFiling1099Misc;
		private CategoryAccountMappingList _categoryAccountMappingList;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(Form1099CategoryAccountMappingRet));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  Is filing 1099 MISC
		//  </remarks>
		[System.Xml.Serialization.XmlElement("IsFiling1099Misc")]
		public IQBBoolType IsFiling1099Misc {
			get { return _isFiling1099Misc; }
		}

		/// <summary />
		//  <remarks>
		//  Vendor specific expense categories mapped to category accounts
		//  </remarks>
		[System.Xml.Serialization.XmlElement("CategoryAccountMapping")]
		public ICategoryAccountMappingList CategoryAccountMappingList {
			get { return _categoryAccountMappingList; }
		}

		#endregion // Property Accessors

		#region Methods

		internal void ToXml(XmlNode parent) {
			if (_isFiling1099Misc != null && _isFiling1099Misc.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("IsFiling1099Misc");
				string val = _isFiling1099Misc.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
            // Each mapping becomes its own CategoryAccountMapping element directly under parent,
            // with no wrapping list element; a null or empty list writes nothing.
            CategoryAccountMappingList _tmp_categoryAccountMappingList = _categoryAccountMappingList;
            if (_tmp_categoryAccountMappingList != null)
				foreach (CategoryAccountMapping c3 in _tmp_categoryAccountMappingList) {
					// The element is attached before the mapping fills it and is kept even if the
					// mapping adds no children, unlike single-object fields that are attached only
					// when HasChildNodes is true.
					XmlElement ele = parent.OwnerDocument.CreateElement("CategoryAccountMapping");
					parent.AppendChild(ele);
					c3.ToXml(ele);
				}
		}

		internal static Form1099CategoryAccountMappingRet FromXml(XmlNode node) {
			Form1099CategoryAccountMappingRet obj = new Form1099CategoryAccountMappingRet(false);
			XmlNode ele = node["IsFiling1099Misc"];
			if (ele != null) {
				obj._isFiling1099Misc = new QBBoolType(false);
				obj._isFiling1099Misc.SetAsString(ele.InnerText);
			}
			// A bare name in SelectNodes matches only direct children named
			// CategoryAccountMapping, in document order, so mapping order is kept; with no matches
			// the list stays null rather than empty.
			XmlNodeList eleList = node.SelectNodes("CategoryAccountMapping");
			if (eleList != null && eleList.Count > 0) {
				obj._categoryAccountMappingList = new CategoryAccountMappingList(false);
				foreach (XmlNode n in eleList) obj._categoryAccountMappingList.Add(CategoryAccountMapping.FromXml(n));
			}
			return obj;
		}

		#endregion // Methods
	}
}
