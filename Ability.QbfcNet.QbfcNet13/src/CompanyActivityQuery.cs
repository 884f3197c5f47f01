/*
 * Holds the element names a company-activity query asks to have returned, and converts them to and
 * from repeated IncludeRetElement children. An object built with init true starts with an empty
 * list. One from FromXml keeps the list null when the XML has no such children, and ToXml writes
 * nothing in either case.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
		public class CompanyActivityQuery : global::Ability.QbfcNet.QbfcNet13.ICompanyActivityQuery, IQBBase
		{
			private global::Ability.QbfcNet.QbfcNet13.BSTRList _includeRetElementList;
			private readonly ObjectType _type = new ObjectType(typeof(global::Ability.QbfcNet.QbfcNet13.CompanyActivityQuery));
			internal CompanyActivityQuery(bool init)
			{
				if (!init) return;
				_includeRetElementList = new global::Ability.QbfcNet.QbfcNet13.BSTRList(true);
			}
			
			public global::Ability.QbfcNet.QbfcNet13.IObjectType Type => _type;
			[System.Xml.Serialization.XmlElement("IncludeRetElement")]
			public global::Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList => _includeRetElementList;
			internal void ToXml(System.Xml.XmlNode parent)
			{
				// The type pattern also skips a null list; each string becomes its own element in
				// list order, so a two-name list gives two IncludeRetElement elements.
				if (_includeRetElementList is global::Ability.QbfcNet.QbfcNet13.BSTRList lst)
				{
					foreach (string val in lst)
					{
						System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.AppendChild(elemVal);
						elemVal.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
					}
				}
			}
			internal static global::Ability.QbfcNet.QbfcNet13.CompanyActivityQuery FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.CompanyActivityQuery obj = new global::Ability.QbfcNet.QbfcNet13.CompanyActivityQuery(false);
				{
					// A bare name in SelectNodes matches only direct children of node, in document
					// order.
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
				return obj;
			}
		}
}
