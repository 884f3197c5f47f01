using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Billing rate creation request: a name, a rate choice written inline, and optional
	/// return-element names.
	/// </summary>
	public class BillingRateAdd : IBillingRateAdd
	{
		private QBStringType _name;
		private ORBillingRate _orbillingRate;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(BillingRateAdd));
		
		internal BillingRateAdd(bool init)
		{
			if (!init)
				return;
			_name = new QBStringType(true);
			_orbillingRate = new ORBillingRate(true);
			_includeRetElementList = new BSTRList(true);
		}
		
		public IObjectType Type {
			get { return _type; }
		}
		
		[XmlElement("Name")]
		public IQBStringType Name {
			get { return _name; }
		}
		
		[XmlElement("ORBillingRate")]
		public IORBillingRate ORBillingRate {
			get { return _orbillingRate; }
		}
		
		/// <summary>
		/// This element allows users to specify what optional Fields should be returned by .<code>BillingRateAdd</code>. This element accepts both XPath and simple string format..<br/><br/>
		/// <b>Data type:</b> String
		/// <br/>
		/// <b>Minumum length:</b> 3
		/// <br/>
		/// <b>Maximum length:</b> 4095
		/// <br/>
		/// To request an element return, enter the name of the element in an IncludeRetElement element. Do this for each element you would like to include in the response. Typically, the return elements will be in the same order as the elements appear in the specification, but this is not a requirement.<br/><br/>
		/// <b>Note:</b> Not all return elements are allowed as a value for IncludeRetElement. We have listed the possible return elements for each object in the table at the end of each object.
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList {
			get { return _includeRetElementList; }
		}
		
  		/// <summary>
  		/// A field left null by FromXml is skipped.
  		/// </summary>
  		internal void ToXml(XmlNode parent)
		{
            if (_name != null && _name.IsSet())
            {
                XmlElement node109 = parent.OwnerDocument.CreateElement("Name");
				string xmltext109 = _name.ToXmlString();
				if (xmltext109 != null)
					node109.InnerText= xmltext109;

                parent.AppendChild(node109);
            }
			if (_orbillingRate != null)
			{
				// The rate choice writes its own elements into parent, so no wrapper is created.
				_orbillingRate.ToXml(parent);
			}

			if (_includeRetElementList != null)
			{
				foreach (var item119 in _includeRetElementList)
				{
					XmlElement elem119 = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// As in BillAdd, these IncludeRetElement entries go on the parent's parent,
					// outside this element.
					parent.ParentNode.AppendChild(elem119);
	               	elem119.AppendChild(parent.OwnerDocument.CreateTextNode(item119.ToString()));
				}
			}
		}
		internal static BillingRateAdd FromXml(XmlNode node)
		{
			BillingRateAdd obj = new BillingRateAdd(false);

            XmlNode node109 = node["Name"];
            if (node109 != null)
            {
				obj._name = new QBStringType(false);
                obj._name.SetAsString(node109.InnerText);
            }
			// Always assigned from the node itself, since the rate choice has no wrapper element.
			obj._orbillingRate = (Ability.QbfcNet.QbfcNet13.ORBillingRate.FromXml(node));
			XmlNodeList nodes119 = node.SelectNodes("IncludeRetElement");
			if (nodes119 != null && nodes119.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode anode119 in nodes119)
				{
					obj._includeRetElementList.Add(anode119.InnerText);
				}
			}

			return obj;
		}
	}
}
