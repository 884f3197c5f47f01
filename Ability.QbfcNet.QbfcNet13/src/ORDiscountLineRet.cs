using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///  Discount applied to an item or to a subtotal
	/// </summary>
	public class ORDiscountLineRet : IORDiscountLineRet, IQBBase
	{
		private QBAmountType				_amount;
		private QBPercentType				_ratePercent;
		private ENORDiscountLineRet	_orType;
		private ObjectType			_type = new ObjectType(typeof(ORDiscountLineRet));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORDiscountLineRet(bool init)
		{
			if (!init)
				return;
			_amount					= new QBAmountType(true);
			_ratePercent			= new QBPercentType(true);
		} // ORDiscountLineRet

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get
			{
				return _amount;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("RatePercent")]
		public IQBPercentType RatePercent
		{
			get
			{
				return _ratePercent;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENORDiscountLineRet ortype
		{
			get
			{
				return _orType;
			}
		}
		// ======================================================
		// Helper methods
		// ======================================================

		/// <summary>
		/// Add XML formatted data for every non-empty element in this object to supplied XmlNode's children.
		/// Used internally when generating XML to send to QuickBooks.
		/// </summary>
		/// <param name="parent">Node in XmlDocument to insert additional XML fragments</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Only values marked as set are written, so an object built with init true sends
			// nothing for untouched fields.
			if (_amount != null && _amount.IsSet()) // Amount
			{
				System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("Amount");
				string	strName	= _amount.ToXmlString();
				if (strName != null)
					elName.InnerText = strName;
				parent.AppendChild(elName);
			}
			if (_ratePercent != null && _ratePercent.IsSet()) // RatePercent
			{
				System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("RatePercent");
				string	strName	= _ratePercent.ToXmlString();
				if (strName != null)
					elName.InnerText = strName;
				parent.AppendChild(elName);
			}
		} // ToXml
			
		/// <summary>
		/// Parse a ORDiscountLineRet from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the ORDiscountLineRet element</param>
		internal static ORDiscountLineRet FromXml(System.Xml.XmlNode node)
		{
			// Built with init false, so any choice not found below stays null rather than holding
			// an empty value.
			ORDiscountLineRet	obj	= new ORDiscountLineRet(false);
			// Please note that there is no verification that no extra nodes exist in XML
			System.Xml.XmlElement		elementAmount	= node["Amount"];
			System.Xml.XmlNode		xmlnodeAmount	= elementAmount;
			if (elementAmount != null)
			{
				obj._amount	= new QBAmountType(false);
				obj._amount.SetAsString(xmlnodeAmount.InnerText);
				// Marks which choice was read. If both elements appear, the later check wins and
				// ortype reports RatePercent.
				obj._orType	= ENORDiscountLineRet.ordlrAmount;
			}
			System.Xml.XmlElement		elementRatePercent	= node["RatePercent"];
			System.Xml.XmlNode		xmlnodeRatePercent	= elementRatePercent;
			if (elementRatePercent != null)
			{
				obj._ratePercent	= new QBPercentType(false);
				obj._ratePercent.SetAsString(xmlnodeRatePercent.InnerText);
				obj._orType	= ENORDiscountLineRet.ordlrRatePercent;
			}
			// If neither element is present, both fields stay null and ortype keeps its default
			// enum value.
			return obj;
		} // FromXml

	} // class ORDiscountLineRet
} // namespace
