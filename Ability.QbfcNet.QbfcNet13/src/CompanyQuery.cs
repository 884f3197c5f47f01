/*
 * Holds two optional string lists for a company query, the element names to return and the owner
 * IDs, and converts each to and from repeated child elements. ToXml writes every IncludeRetElement
 * before any OwnerID, whatever their order in the XML that was read. init true gives empty lists,
 * while FromXml leaves a list null when no matching children exist; ToXml skips a null list
 * through its type patterns.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
		public class CompanyQuery : global::Ability.QbfcNet.QbfcNet13.ICompanyQuery, IQBBase
		{
			private global::Ability.QbfcNet.QbfcNet13.BSTRList _includeRetElementList;
			private global::Ability.QbfcNet.QbfcNet13.GUIDList _ownerIDList;
			private readonly ObjectType _type = new ObjectType(typeof(global::Ability.QbfcNet.QbfcNet13.CompanyQuery));
			internal CompanyQuery(bool init)
			{
				if (!init) return;
				_includeRetElementList = new global::Ability.QbfcNet.QbfcNet13.BSTRList(true);
				_ownerIDList = new global::Ability.QbfcNet.QbfcNet13.GUIDList(true);
			}
			
			public global::Ability.QbfcNet.QbfcNet13.IObjectType Type => _type;
			[System.Xml.Serialization.XmlElement("IncludeRetElement")]
			public global::Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList => _includeRetElementList;
			[System.Xml.Serialization.XmlElement("OwnerID")]
			public global::Ability.QbfcNet.QbfcNet13.IGUIDList OwnerIDList => _ownerIDList;
			internal void ToXml(System.Xml.XmlNode parent)
			{
				if (_includeRetElementList is global::Ability.QbfcNet.QbfcNet13.BSTRList lst)
				{
					foreach (string val in lst)
					{
						System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.AppendChild(elemVal);
						elemVal.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
					}
				}
				if (_ownerIDList is global::Ability.QbfcNet.QbfcNet13.GUIDList lst1)
				{
					// Each owner ID is iterated as a string and written as element text exactly as
					// it stands; this method does no format check.
					foreach (string val in lst1)
					{
						System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("OwnerID");
						parent.AppendChild(elemVal);
						elemVal.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
					}
				}
			}
			/// <summary>
			/// A list is created only when at least one matching child exists. So an object read
			/// from XML with no OwnerID children has a null OwnerIDList, unlike one built with init
			/// true.
			/// </summary>
			internal static global::Ability.QbfcNet.QbfcNet13.CompanyQuery FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.CompanyQuery obj = new global::Ability.QbfcNet.QbfcNet13.CompanyQuery(false);
				{
					System.Xml.XmlNodeList nodeLst = node.SelectNodes("IncludeRetElement");
					if (nodeLst != null && nodeLst.Count > 0)
					{
						obj._includeRetElementList = new global::Ability.QbfcNet.QbfcNet13.BSTRList(false);
						foreach (System.Xml.XmlElement elem in nodeLst)
						{
							obj._includeRetElementList.Add(elem.InnerText);
						}
					}
				}
				{
					System.Xml.XmlNodeList nodeLst = node.SelectNodes("OwnerID");
					if (nodeLst != null && nodeLst.Count > 0)
					{
						obj._ownerIDList = new global::Ability.QbfcNet.QbfcNet13.GUIDList(false);
						foreach (System.Xml.XmlElement elem in nodeLst)
						{
							obj._ownerIDList.Add(elem.InnerText);
						}
					}
				}
				return obj;
			}
		}
}
