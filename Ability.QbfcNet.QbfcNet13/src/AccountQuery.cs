/*
 * Holds an account query request: an optional metaData attribute, a filter object, and lists of
 * element names and owner IDs. ToXml writes the attribute when it is set, lets the filter write
 * its own elements straight into the parent, and then adds one element per list entry. FromXml
 * hands the same node to ORAccountListQuery.FromXml, so the filter's elements sit beside
 * IncludeRetElement and OwnerID with no wrapper between them.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountQuery:IAccountQuery, IQBBase
    {
		#region Private members 

		private ObjectType _type = new ObjectType(typeof(AccountQuery));

		private QBENmetaDataType _metaData;

		private ORAccountListQuery _oraccountListQuery;

		private BSTRList _includeRetElementList;

		private GUIDList _ownerIDList;

		#endregion


		/// <summary>
		/// init true creates every member empty for callers to fill. init false, used by FromXml,
		/// leaves them null until the XML supplies them.
		/// </summary>
		internal AccountQuery(bool init)
		{
			if (!init)
				return;

			_metaData = new QBENmetaDataType(true);

			_oraccountListQuery = new ORAccountListQuery(true);

			_includeRetElementList = new BSTRList(true);

			_ownerIDList = new GUIDList(true);
		}

        #region Public Properties

        public IObjectType Type
        {
            get { return _type; }
        }

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get
			{
				return _metaData;
			}
		}

		[XmlElement("ORAccountListQuery")]
		public IORAccountListQuery ORAccountListQuery
		{
			get 
			{
				return _oraccountListQuery;
			}
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get 
			{
				return _includeRetElementList;
			}
		}

		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get 
			{
				return _ownerIDList;
			}
		}

        #endregion // Public Properties

        #region Internal Methods

        internal void ToXml(XmlNode parent)
        { 
			// The null-conditional makes a null _metaData, as left by FromXml when the attribute
			// is absent, count as not set.
			if (_metaData?.IsSet() ?? false)
			{
				XmlAttribute xmlmetaData = parent.OwnerDocument.CreateAttribute("metaData");
				xmlmetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(xmlmetaData);
			}

			ORAccountListQuery orAccountListQuery;
			orAccountListQuery = _oraccountListQuery;
			if (orAccountListQuery != null)
			{
				// No wrapper element is created here. The filter writes its children directly
				// under parent, before the list elements.
				orAccountListQuery.ToXml(parent);
			}

			BSTRList includeRetElementList = _includeRetElementList;
			if (includeRetElementList != null)
			{
				foreach (string value in includeRetElementList)
				{
					XmlElement xmlIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(xmlIncludeRetElement);
					xmlIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString())); 
				}
			}

			GUIDList ownerIDList = _ownerIDList;
			if (ownerIDList != null)
			{
				// GUIDList is enumerated as strings, and each one becomes an OwnerID element with
				// that text, in list order.
				foreach (string value in ownerIDList)
				{
					XmlElement xmlOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(xmlOwnerID);
					xmlOwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString())); 
				}
			}
		}

		internal static AccountQuery FromXml(XmlNode node)
		{
			AccountQuery returnObj = new AccountQuery(false);

			XmlAttribute xmlMetaData;
			if ((xmlMetaData = node.Attributes["metaData"]) != null)
			{
				returnObj._metaData = new QBENmetaDataType(false);
				returnObj._metaData.SetAsString(xmlMetaData.Value);
			}

			// Assigned without any presence check, unlike the other members, because the filter's
			// elements are read from this same node and there is no wrapper element to look for.
			returnObj._oraccountListQuery = Ability.QbfcNet.QbfcNet13.ORAccountListQuery.FromXml(node);

			XmlNodeList xmlIncludeRetElementList;
			xmlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
			if (xmlIncludeRetElementList != null && xmlIncludeRetElementList.Count > 0)
			{
				returnObj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode xml in xmlIncludeRetElementList)
				{
					returnObj._includeRetElementList.Add(xml.InnerText);
				}
			}

			XmlNodeList xmlOwnerIDList;
			xmlOwnerIDList = node.SelectNodes("OwnerID");
			// With no OwnerID children the list stays null, so ToXml writes none.
			if (xmlOwnerIDList != null && xmlOwnerIDList.Count > 0)
			{
				returnObj._ownerIDList = new GUIDList(false);
				foreach (XmlNode xml in xmlOwnerIDList)
				{
					returnObj._ownerIDList.Add(xml.InnerText);
				}
			}

            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountQuery

} // QbfcNet.QbfcNet13
