/*
 * Holds a percentage and an enumerated choice of what the billing rate adjustment is relative to.
 * It converts them between wrapper fields and the AdjustPercentage and AdjustBillingRateRelativeTo
 * child elements. FromXml creates a field only for an element that is present. ToXml writes the
 * two elements in that order, skipping any field that is null or not set.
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
	public class BillingRateAdjustment : IBillingRateAdjustment, IQBBase
	{
		private QBPercentType _adjustPercentage;

		private QBENAdjustBillingRateRelativeToType _adjustBillingRateRelativeTo;

		private ObjectType _type = new ObjectType(typeof(BillingRateAdjustment));

		public IObjectType Type => _type;

		[XmlElement("AdjustPercentage")]
		public IQBPercentType AdjustPercentage => _adjustPercentage;

		[XmlElement("AdjustBillingRateRelativeTo")]
		public IQBENAdjustBillingRateRelativeToType AdjustBillingRateRelativeTo => _adjustBillingRateRelativeTo;

		/// <summary>
		/// With init true, both wrappers are created empty; with init false, they stay null for
		/// FromXml.
		/// </summary>
		internal BillingRateAdjustment(bool init)
		{
			if (init)
			{
				_adjustPercentage = new QBPercentType(init: true);
				_adjustBillingRateRelativeTo = new QBENAdjustBillingRateRelativeToType(init: true);
			}
		}

		internal void ToXml(XmlNode parent)
		{
			// The percentage text comes from the wrapper's ToXmlString, so its formatting is
			// decided there, not in this method.
			if (_adjustPercentage != null && _adjustPercentage.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("AdjustPercentage");
				string text = _adjustPercentage.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
			if (_adjustBillingRateRelativeTo != null && _adjustBillingRateRelativeTo.IsSet())
			{
				XmlElement xmlElement2 = parent.OwnerDocument.CreateElement("AdjustBillingRateRelativeTo");
				string text2 = _adjustBillingRateRelativeTo.ToXmlString();
				if (text2 != null)
				{
					xmlElement2.InnerText = text2;
				}
				parent.AppendChild(xmlElement2);
			}
		}

		internal static BillingRateAdjustment FromXml(XmlNode node)
		{
			BillingRateAdjustment billingRateAdjustment = new BillingRateAdjustment(init: false);
			// Each element's InnerText is passed to SetAsString unchanged, so parsing of the text
			// happens inside the wrapper.
			if (node["AdjustPercentage"] is XmlNode xmlNode)
			{
				billingRateAdjustment._adjustPercentage = new QBPercentType(init: false);
				billingRateAdjustment._adjustPercentage.SetAsString(xmlNode.InnerText);
			}
			if (node["AdjustBillingRateRelativeTo"] is XmlNode xmlNode2)
			{
				billingRateAdjustment._adjustBillingRateRelativeTo = new QBENAdjustBillingRateRelativeToType(init: false);
				billingRateAdjustment._adjustBillingRateRelativeTo.SetAsString(xmlNode2.InnerText);
			}
			return billingRateAdjustment;
		}
	}
}
