/*
 * Holds a single integer field, MaxCapacity, and copies it between the object and a MaxCapacity
 * child element. FromXml creates the field only if that element exists. ToXml writes it back only
 * when it is non-null and set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BillingRateMetaData : IBillingRateMetaData, IQBBase
	{
		private QBIntType _maxCapacity;

		private ObjectType _type = new ObjectType(typeof(BillingRateMetaData));

		public IObjectType Type => _type;

		[XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity => _maxCapacity;

		/// <summary>
		/// With init false the field stays null, and ToXml writes no element for it until FromXml sets it.
		/// </summary>
		internal BillingRateMetaData(bool init)
		{
			if (init)
			{
				_maxCapacity = new QBIntType(init: true);
			}
		}

		/// <summary>
		/// The parent gains at most one child here; no child means the value was absent or unset.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_maxCapacity != null && _maxCapacity.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("MaxCapacity");
				string text = _maxCapacity.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
		}

		internal static BillingRateMetaData FromXml(XmlNode node)
		{
			BillingRateMetaData billingRateMetaData = new BillingRateMetaData(init: false);
			// Only the first MaxCapacity child is read; any others are ignored.
			if (node["MaxCapacity"] is XmlNode xmlNode)
			{
				billingRateMetaData._maxCapacity = new QBIntType(init: false);
				billingRateMetaData._maxCapacity.SetAsString(xmlNode.InnerText);
			}
			return billingRateMetaData;
		}
	}
}
