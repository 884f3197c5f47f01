/*
 * Holds a mapping category, any number of account references and a threshold amount, with
 * conversion to and from XML. FromXml fills each field only when its element exists and collects
 * every direct AccountRef child into a list. ToXml writes MappingCategory, then one AccountRef per
 * list item, then Threshold, skipping null or unset values.
 */
using System;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region CategoryAccountMapping.cs

	/// <summary>
	/// CategoryAccountMapping Type
	/// </summary>
	public class CategoryAccountMapping: ICategoryAccountMapping
	{
		private QBENMappingCategoryType _mappingCategory;
		/// <summary>
		/// Despite the singular element name in the attribute, this holds every AccountRef child,
		/// and each item maps to its own sibling element.
		/// </summary>
		private QBBaseRefList _accountRefList;
		private QBAmountType _threshold;
		private ObjectType _type = new ObjectType(typeof(CategoryAccountMapping));

		internal CategoryAccountMapping(bool init)
		{
			if (init == false)
				return;

			_mappingCategory = new QBENMappingCategoryType(true);
			_accountRefList = new QBBaseRefList(true);
			_threshold = new QBAmountType(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("MappingCategory")]
		public IQBENMappingCategoryType MappingCategory
		{
			get { return _mappingCategory;}
		}

		[XmlElement("AccountRef")]
		public IQBBaseRefList AccountRefList
		{
			get { return _accountRefList;}
		}

		[XmlElement("Threshold")]
		public IQBAmountType Threshold
		{
			get { return _threshold;}
		}

		/// <summary>
		/// Writes everything known about this instance to the given xml node.
		/// </summary>
		/// <param name="parent">node that receives the elements</param>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_mappingCategory != null && _mappingCategory.IsSet())
			{
				XmlElement MappingCategory	 = parent.OwnerDocument.CreateElement("MappingCategory");
				string MappingCategoryText = _mappingCategory.ToXmlString();
				if(MappingCategoryText!=null)
					MappingCategory.InnerText = MappingCategoryText;
				parent.AppendChild(MappingCategory);
			}
			if (_accountRefList != null)
			{
				// Each AccountRef element is appended before the item fills it and is kept even if
				// empty, unlike single references elsewhere, which are dropped when they write no
				// children. An empty list writes nothing.
				foreach (QBBaseRef item in _accountRefList)
				{
					XmlElement accountRef = parent.OwnerDocument.CreateElement("AccountRef");
					parent.AppendChild(accountRef);
					item.ToXml(accountRef);
				}
			}
			if (_threshold != null && _threshold.IsSet())
			{
				XmlElement threshold	 = parent.OwnerDocument.CreateElement("Threshold");
				string thresholdText = _threshold.ToXmlString();
				if(thresholdText!=null)
					threshold.InnerText = thresholdText;
				parent.AppendChild(threshold);
			}
		}

		/// <summary>		
		/// Factory method that reads an instance from xml.
		/// </summary>
		/// <param name="node">source node from xml text</param>
		/// <returns>The new instance</returns>
		internal static CategoryAccountMapping FromXml(XmlNode node)
		{
			CategoryAccountMapping result = new CategoryAccountMapping(false);
			// The first MappingCategory child wins, and SetAsString gets its full inner text.
			XmlElement MappingCategory = node["MappingCategory"];
			if(MappingCategory != null)
			{
				result._mappingCategory = new QBENMappingCategoryType(false);
				result._mappingCategory.SetAsString(MappingCategory.InnerText);}
			// Only direct children named AccountRef match, in document order; three such children
			// give a list of three.
			XmlNodeList accountRefItem = node.SelectNodes("AccountRef");
			// With no match the list stays null, not empty, so ToXml skips it.
			if(accountRefItem != null && accountRefItem.Count > 0)
			{
				result._accountRefList = new QBBaseRefList(false);
				foreach (XmlNode subNode in accountRefItem)
				{
					result._accountRefList.Add(QBBaseRef.FromXml(subNode));
				}
			}
			XmlElement threshold = node["Threshold"];
			if(threshold != null)
			{
				result._threshold = new QBAmountType(false);
				result._threshold.SetAsString(threshold.InnerText);}
			return result;
		}
	}
	#endregion
}
