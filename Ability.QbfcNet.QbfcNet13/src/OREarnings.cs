using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class OREarnings : IOREarnings, IQBBase
	{
		private QBBoolType				_clearEarnings;
		private EarningsList			_earningsList;
		private ENOREarnings			_orType;
		private ObjectType				_type = new ObjectType(typeof(OREarnings));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal OREarnings(bool init)
		{
			if (!init)
				return;
			_clearEarnings			= new QBBoolType(true);
			_earningsList			= new EarningsList(true);
		} // OREarnings

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("ClearEarnings")]
		public IQBBoolType ClearEarnings
		{
			get
			{
				return _clearEarnings;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("Earnings")]
		public IEarningsList EarningsList
		{
			get
			{
				return _earningsList;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENOREarnings ortype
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
			// Only set values are written. An object built with init true emits no ClearEarnings
			// until it is assigned.
			if (_clearEarnings != null && _clearEarnings.IsSet()) // ClearEarnings
			{
				System.Xml.XmlElement	elName	= parent.OwnerDocument.CreateElement("ClearEarnings");
				string	strName	= _clearEarnings.ToXmlString();
				if (strName != null)
					elName.InnerText = strName;
				parent.AppendChild(elName);
			}
			if (_earningsList != null) // Earnings
			{
				foreach (Earnings obj in _earningsList)
				{
					// The element is appended to the parent first and then filled by the child.
					// One Earnings element is written per list entry, in list order.
					System.Xml.XmlElement elName	= parent.OwnerDocument.CreateElement("Earnings");
					parent.AppendChild(elName);
					obj.ToXml(elName);
				} // foreach
			} // if (_earningsList != null)
		} // ToXml
			
		/// <summary>
		/// Parse a OREarnings from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the OREarnings element</param>
		internal static OREarnings FromXml(System.Xml.XmlNode node)
		{
			// With init false, whichever choice is absent from the XML stays null.
			OREarnings	obj	= new OREarnings(false);
			// Please note that there is no verification that no extra nodes exist in XML
			System.Xml.XmlElement			elementClearEarnings	= node["ClearEarnings"];
			System.Xml.XmlNode			xmlnodeClearEarnings	= elementClearEarnings;
			if (elementClearEarnings != null)
			{
				obj._clearEarnings	= new QBBoolType(false);
				obj._clearEarnings.SetAsString(xmlnodeClearEarnings.InnerText);
				obj._orType			= ENOREarnings.oreClearEarnings;
			}
			// Matches only direct children named Earnings. An empty match leaves the list null
			// instead of making it empty.
			System.Xml.XmlNodeList			elementEarningsList	= node.SelectNodes("Earnings");
			System.Xml.XmlNodeList			xmlnodeEarningsList	= elementEarningsList;
			if (elementEarningsList != null && xmlnodeEarningsList.Count > 0)
			{
				obj._earningsList	= new EarningsList(false);
				foreach (System.Xml.XmlNode node2 in xmlnodeEarningsList)
					obj._earningsList.Add(Earnings.FromXml(node2));
				// Checked after ClearEarnings, so when both are present ortype reports the
				// earnings list.
				obj._orType				= ENOREarnings.oreEarningsList;
			}
			return obj;
		} // FromXml

	} // class OREarnings
} // namespace
